/*
 * Runs the main window. It loads a SubRip file into the list view, one row per caption, with the
 * Caption object kept in the row's Tag, and writes the rows back out in list order. Selecting a
 * row passes that Caption to the shared caption editor, which is shown beside the main form on
 * load. UpdateListViewCaption and SaveOffsettedSubtitles are public, and the tests show an edit in
 * the editor refreshing its row and, once a file name is set, rewriting the file.
 * offsettedFileName is shared state: opening a file clears it, the save dialog sets it, and a save
 * with no name writes nothing.
 */
namespace SubtitlesOffset
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;

    public partial class frmMain
    {
        public frmMain()
        {
            InitializeComponent();
            Load += frmMain_Load;
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            // Passing this as owner keeps the editor above the main form and closes it along with
            // the main form.
            My.MyProject.Forms.frmEditCaption.Show(this);
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            if (ofdSubtitles.ShowDialog(this) == DialogResult.OK)
                OpenSubtitles(ofdSubtitles.FileName);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveOffsettedSubtitles(true);
        }

        private void lvOffsetted_SelectedIndexChanged(object sender, EventArgs e)
        {
            // a closed editor comes back as a new default instance: show it again
            if (!My.MyProject.Forms.frmEditCaption.Visible)
                My.MyProject.Forms.frmEditCaption.Show(this);
            // Deselecting a row also raises SelectedIndexChanged, and with nothing selected the
            // editor gets null.
            if (lvOffsetted.SelectedItems.Count == 0)
                My.MyProject.Forms.frmEditCaption.LoadCaption(null);
            else
                My.MyProject.Forms.frmEditCaption.LoadCaption((Caption)lvOffsetted.SelectedItems[0].Tag);
        }

        // reads a SubRip file: a number line, "hh:mm:ss,fff --> hh:mm:ss,fff", the text lines, a blank line
        internal void OpenSubtitles(string fileName)
        {
            string[] lines = File.ReadAllLines(fileName);
            string[] times;
            List<string> text;
            Caption c;
            int i = 0;

            // Clearing the name stops an unprompted save from overwriting the file that belonged
            // to the previous subtitles.
            offsettedFileName = null;
            lvOffsetted.Items.Clear();
            while (i < lines.Length)
            {
                // On a non-blank line, lines[i] is the caption number, which is never read, and
                // lines[i + 1] holds the two times.
                if (lines[i].Trim() == "")
                {
                    i += 1;
                    continue;
                }
                times = lines[i + 1].Split(new[] { "-->" }, StringSplitOptions.None);
                c = new Caption();
                c.FromTimeOffsetted = ParseTime(times[0]);
                c.ToTimeOffsetted = ParseTime(times[1]);
                text = new List<string>();
                // Starting at i + 2 skips the number and time lines; the loop stops on the next
                // blank line or at the end, and the outer loop then skips that blank line.
                for (i += 2; i < lines.Length && lines[i].Trim() != ""; i++)
                    text.Add(lines[i]);
                // Multi-line text becomes one CRLF-joined string, which SaveOffsettedSubtitles
                // writes back unchanged.
                c.TextOffsetted = string.Join("\r\n", text);
                UpdateListViewCaption(lvOffsetted, c, true, false);
            }
        }

        /// <summary>
        /// With add true a new row is appended and tied to c through Tag. Otherwise the row whose
        /// Tag is the same object as c is looked up. Either way, all three cells are then rewritten
        /// from c.
        /// </summary>
        public void UpdateListViewCaption(ListView lv, Caption c, bool add, bool ensureVisible)
        {
            ListViewItem item = null;

            if (add)
            {
                item = lv.Items.Add(new ListViewItem(new[] { "", "", "" }));
                item.Tag = c;
            }
            else
            {
                foreach (ListViewItem i in lv.Items)
                {
                    if (i.Tag == c)
                        item = i;
                }
            }

            item.SubItems[0].Text = FormatTime(c.FromTimeOffsetted);
            item.SubItems[1].Text = FormatTime(c.ToTimeOffsetted);
            item.SubItems[2].Text = c.TextOffsetted;
            if (ensureVisible)
                item.EnsureVisible();
        }

        public void SaveOffsettedSubtitles(bool askFileName)
        {
            var sb = new StringBuilder();
            Caption c;

            // A cancelled dialog keeps any earlier name, so the save then goes to that file.
            if (askFileName && sfdOffsetted.ShowDialog(this) == DialogResult.OK)
                offsettedFileName = sfdOffsetted.FileName;
            if (offsettedFileName is null)
                return;
            for (int i = 0; i < lvOffsetted.Items.Count; i++)
            {
                c = (Caption)lvOffsetted.Items[i].Tag;
                // Captions are renumbered from 1 in list order, whatever numbers the source file
                // had.
                sb.AppendFormat("{0}\r\n{1} --> {2}\r\n{3}\r\n\r\n", i + 1, FormatTime(c.FromTimeOffsetted), FormatTime(c.ToTimeOffsetted), c.TextOffsetted);
            }

            File.WriteAllText(offsettedFileName, sb.ToString());
        }

        private static TimeSpan ParseTime(string s)
        {
            // E.g. " 00:01:02,500 " splits into 00, 01, 02 and 500, giving 0 days, 0 hours, 1
            // minute, 2 seconds and 500 ms.
            string[] parts = s.Trim().Split(':', ',');
            return new TimeSpan(0, int.Parse(parts[0]), int.Parse(parts[1]), int.Parse(parts[2]), int.Parse(parts[3]));
        }

        private static string FormatTime(TimeSpan ts)
        {
            // TotalHours is cut to an int so a span of a day or more keeps counting hours, e.g. 25
            // hours prints as 25:00:00,000.
            return string.Format("{0:00}:{1:00}:{2:00},{3:000}", (int)ts.TotalHours, ts.Minutes, ts.Seconds, ts.Milliseconds);
        }

        internal string offsettedFileName;
    }
}
