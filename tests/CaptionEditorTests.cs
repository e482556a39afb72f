/*
 * Drives the real main form and caption editor together. Each test writes a three-caption SubRip
 * sample to a fresh temp folder and opens it in the main form. It then selects rows, sets editor
 * controls or calls the save and open methods, and checks the Caption objects, the list rows and
 * the saved file. Because the forms come from the shared MyProject.Forms instances, Dispose throws
 * both away so that the next test gets new ones.
 */
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace SubtitlesOffset.Tests
{
    using System;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Reflection;
    using System.Threading;
    using System.Windows.Forms;
    using Xunit;

    // the main form and its caption editor, joined as Main joins them; forms are not thread-safe, so no parallel runs
    public class CaptionEditorTests : IDisposable
    {
        /// <summary>
        /// Written exactly as SaveOffsettedSubtitles would write it, so a save must reproduce it
        /// byte for byte; caption 2 crosses an hour boundary and has two text lines.
        /// </summary>
        private const string Sample = "1\r\n00:01:02,500 --> 00:01:05,000\r\nHello <i>there</i> world\r\n\r\n" +
            "2\r\n00:59:58,900 --> 01:00:01,200\r\nline one\r\nline two\r\n\r\n" +
            "3\r\n01:02:03,004 --> 01:02:04,005\r\nThird\r\n\r\n";

        private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private readonly frmMain main;
        private readonly frmEditCaption editor;

        public CaptionEditorTests()
        {
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "in.srt"), Sample);
            main = My.MyProject.Forms.frmMain;
            // Showing the main form runs its Load handler, which shows the editor before any row
            // is selected.
            main.Show();
            editor = My.MyProject.Forms.frmEditCaption;
            main.OpenSubtitles(Path.Combine(folder, "in.srt"));
        }

        public void Dispose()
        {
            // Disposing both forms makes GetInstance build new ones for the next test's
            // constructor.
            editor.Dispose();
            main.Dispose();
            Directory.Delete(folder, true);
        }

        private Caption Select(int index)
        {
            // Setting Selected raises SelectedIndexChanged, which loads the row's Caption into the
            // editor.
            main.lvOffsetted.Items[index].Selected = true;
            return (Caption)main.lvOffsetted.Items[index].Tag;
        }

        private string Row(int index)
        {
            ListViewItem item = main.lvOffsetted.Items[index];
            return item.SubItems[0].Text + " --> " + item.SubItems[1].Text + " " + item.SubItems[2].Text;
        }

        private static string Times(Caption c)
        {
            // Formats with a dot through TimeSpan itself, so it checks the Caption values apart
            // from FormatTime's comma format.
            return c.FromTimeOffsetted.ToString(@"hh\:mm\:ss\.fff") + " --> " + c.ToTimeOffsetted.ToString(@"hh\:mm\:ss\.fff");
        }

        private static decimal[] Values(params NumericUpDown[] boxes)
        {
            return Array.ConvertAll(boxes, box => box.Value);
        }

        [Fact]
        public void OpeningSubRipListsItsCaptions()
        {
            Assert.Equal(3, main.lvOffsetted.Items.Count);
            Assert.Equal("00:59:58,900 --> 01:00:01,200 line one\r\nline two", Row(1));
            Assert.Equal("line one\r\nline two", ((Caption)main.lvOffsetted.Items[1].Tag).TextOffsetted);
        }

        [Fact]
        public void SelectingShowsTheCaptionAndSelectingNoneGreysTheEditorOut()
        {
            // With rbEnd checked, the end boxes are expected to show the absolute end time rather
            // than a length.
            editor.rbEnd.Checked = true;
            Select(1);
            Assert.Equal(new decimal[] { 0, 59, 58, 900 }, Values(editor.nudHourStart, editor.nudMinuteStart, editor.nudSecondStart, editor.nudMilliSecondStart));
            Assert.Equal(new decimal[] { 1, 0, 1, 200 }, Values(editor.nudHourEnd, editor.nudMinuteEnd, editor.nudSecondEnd, editor.nudMilliSecondEnd));
            Assert.Equal("line one\r\nline two", editor.txtText.Text);

            // The editor is expected to stay enabled right after deselection and to grey out a
            // little later, so the loop pumps messages for up to five seconds.
            main.lvOffsetted.Items[1].Selected = false;
            Assert.True(editor.Enabled);
            var watch = Stopwatch.StartNew();
            while (editor.Enabled && watch.ElapsedMilliseconds < 5000)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.False(editor.Enabled);
        }

        [Fact]
        public void ChangingTheStartMovesTheCaptionWithItsLengthAndCarries()
        {
            Caption c = Select(0);
            // The end moves with the start and keeps the 2.5 s length: 1:02.5 to 1:05.0 becomes
            // 1:03.5 to 1:06.0.
            editor.nudSecondStart.Value += 1;
            Assert.Equal("00:01:03.500 --> 00:01:06.000", Times(c));
            Assert.Equal("00:01:03,500 --> 00:01:06,000 Hello <i>there</i> world", Row(0));

            // 1000 ms is expected to carry into the seconds, so 1:03.500 becomes 1:04.000 and the
            // end follows to 1:06.500.
            editor.nudMilliSecondStart.Value = 1000;
            Assert.Equal("00:01:04.000 --> 00:01:06.500", Times(c));
            // Minus one second borrows a minute: 1:04 becomes 0:59, and the end becomes 1:01.5.
            editor.nudSecondStart.Value = -1;
            Assert.Equal("00:00:59.000 --> 00:01:01.500", Times(c));
        }

        [Fact]
        public void LengthShowsEndMinusStartAndSetsTheEnd()
        {
            Caption c = Select(1);
            // By default the end boxes show the length: 01:00:01.200 minus 00:59:58.900 is 2.300
            // s.
            Assert.Equal(new decimal[] { 0, 0, 2, 300 }, Values(editor.nudHourEnd, editor.nudMinuteEnd, editor.nudSecondEnd, editor.nudMilliSecondEnd));
            // A length of 4.300 s puts the end at 00:59:58.900 plus 4.3 s, which is 01:00:03.200.
            editor.nudSecondEnd.Value = 4;
            Assert.Equal("00:59:58.900 --> 01:00:03.200", Times(c));

            editor.rbEnd.Checked = true;
            // In end mode the boxes hold the end itself, so 100 ms gives 01:00:03.100, and
            // switching back shows the new length of 4.200 s.
            editor.nudMilliSecondEnd.Value = 100;
            Assert.Equal("00:59:58.900 --> 01:00:03.100", Times(c));
            editor.rbLength.Checked = true;
            Assert.Equal(new decimal[] { 0, 0, 4, 200 }, Values(editor.nudHourEnd, editor.nudMinuteEnd, editor.nudSecondEnd, editor.nudMilliSecondEnd));

            editor.rbEnd.Checked = true;
            // Hour 0 puts the end at 00:00:03.100, before the start, which makes the length
            // negative.
            editor.nudHourEnd.Value = 0;
            editor.rbLength.Checked = true;
            Assert.Equal(new decimal[] { 0, -1, -1, -1 }, Values(editor.nudHourEnd, editor.nudMinuteEnd, editor.nudSecondEnd, editor.nudMilliSecondEnd));
        }

        [Fact]
        public void EditingTheTextUpdatesTheRowAndOnceChosenTheSavedFile()
        {
            string saved = Path.Combine(folder, "out.srt");
            Caption c = Select(2);
            // No file name has been set yet, so this edit must not create a file.
            editor.txtText.Text = "Before";
            Assert.False(File.Exists(saved));

            main.offsettedFileName = saved;
            // Once offsettedFileName is set, each text change is expected to save straight to that
            // file.
            editor.txtText.Text = "After";
            Assert.Equal("After", c.TextOffsetted);
            Assert.Equal("01:02:03,004 --> 01:02:04,005 After", Row(2));
            Assert.EndsWith("3\r\n01:02:03,004 --> 01:02:04,005\r\nAfter\r\n\r\n", File.ReadAllText(saved));
        }

        [Fact]
        public void BoldAndItalicWrapAndUnwrapTheEnclosingText()
        {
            Caption c = Select(0);
            // The caret sits just inside <i>there</i> with nothing selected, and italic is
            // expected to strip the enclosing tags.
            editor.txtText.Select(9, 0);
            editor.btnItalic.PerformClick();
            Assert.Equal("Hello there world", c.TextOffsetted);

            // In the unwrapped text, the range from 6 with length 5 is "there", so italic wraps it
            // back.
            editor.txtText.Select(6, 5);
            editor.btnItalic.PerformClick();
            Assert.Equal("Hello <i>there</i> world", c.TextOffsetted);

            // The caret at 0 is inside no tag, so bold wraps the whole text, and a second click is
            // expected to undo it.
            editor.txtText.Select(0, 0);
            editor.btnBold.PerformClick();
            Assert.Equal("<b>Hello <i>there</i> world</b>", c.TextOffsetted);
            editor.btnBold.PerformClick();
            Assert.Equal("Hello <i>there</i> world", c.TextOffsetted);
        }

        [Fact]
        public void ClickingInsideAFontTagShowsItsColour()
        {
            // OnClick is protected, so reflection raises the text box's Click as a mouse click
            // would.
            MethodInfo onClick = typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance);
            Select(0);
            editor.txtText.Text = "Hi <font color=\"#FF8000\">you</font> there";
            // Position 26 falls inside "you", within the font tag, so the colour button should
            // take the tag's colour.
            editor.txtText.Select(26, 0);
            onClick.Invoke(editor.txtText, new object[] { EventArgs.Empty });
            Assert.Equal(Color.FromArgb(255, 128, 0).ToArgb(), editor.btnColor.BackColor.ToArgb());

            // Position 38 falls in "there", outside any font tag, and white is expected there.
            editor.txtText.Select(38, 0);
            onClick.Invoke(editor.txtText, new object[] { EventArgs.Empty });
            Assert.Equal(Color.White.ToArgb(), editor.btnColor.BackColor.ToArgb());
        }

        [Fact]
        public void TagSearchSkipsShorterTagsAtEitherEndOfTheText()
        {
            // GetInnerText is private, so it is called through reflection. With no enclosing font
            // tag, it is expected to return 0 and the text's length, here 10.
            MethodInfo getInnerText = typeof(frmEditCaption).GetMethod("GetInnerText", BindingFlags.NonPublic | BindingFlags.Instance);
            Select(0);
            editor.txtText.Text = "x<i>y</i>z";
            // The short <i> tags near both ends of the text are shorter than "<font color", so the
            // search must not read past either end.
            editor.txtText.Select(1, 0);
            Assert.Equal(new[] { 0, 10 }, (int[])getInnerText.Invoke(editor, new object[] { "<font color", "</font>" }));

            editor.txtText.Text = "Hi <i>!";
            // The caret at 7 is the very end of the text.
            editor.txtText.Select(7, 0);
            Assert.Equal(new[] { 0, 7 }, (int[])getInnerText.Invoke(editor, new object[] { "<font color", "</font>" }));
        }

        [Fact]
        public void SavedSubRipOpensAgainToTheSameCaptions()
        {
            string saved = Path.Combine(folder, "out.srt");
            main.offsettedFileName = saved;
            // false saves to the name set above without a dialog, and the result must equal
            // Sample.
            main.SaveOffsettedSubtitles(false);
            Assert.Equal(Sample, File.ReadAllText(saved));

            // Reopening the saved file must rebuild the same three rows.
            main.OpenSubtitles(saved);
            Assert.Equal(3, main.lvOffsetted.Items.Count);
            Assert.Equal("00:01:02,500 --> 00:01:05,000 Hello <i>there</i> world", Row(0));
            Assert.Equal("01:02:03,004 --> 01:02:04,005 Third", Row(2));
        }

        [Fact]
        public void MinutesCarryIntoAndBorrowFromHours()
        {
            Caption c = Select(1);
            // 60 minutes carries into the hour, so 00:59:58.900 becomes 01:00:58.900 and the end
            // keeps its 2.3 s length at 01:01:01.200.
            editor.nudMinuteStart.Value = 60;
            Assert.Equal("01:00:58.900 --> 01:01:01.200", Times(c));
            // Minus one minute borrows from the hour, bringing both times back to their original
            // values.
            editor.nudMinuteStart.Value = -1;
            Assert.Equal("00:59:58.900 --> 01:00:01.200", Times(c));
        }
    }
}
