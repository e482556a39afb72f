/*
 * Edits one caption's start time, its end time or length, and its text, writing every change
 * straight back to the caption and then asking the owning frmMain to refresh that caption's list
 * entry and save. LoadCaption stores the caption and calls UpdateUI, which fills the controls
 * while ignoreChangeEvents is set so that the ValueChanged and TextChanged events this raises do
 * not write back. User edits flow through Time_ValueChanged or txtText_TextChanged into
 * UpdateCaption. The bold, italic and colour buttons wrap or unwrap the selection, or the tag pair
 * found around the cursor by GetInnerText. A null caption disables the form through a 500 ms timer
 * whose callback marshals back to the UI thread.
 */
namespace SubtitlesOffset
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Threading;
    using Microsoft.VisualBasic;

    public partial class frmEditCaption
    {
        /// <summary>
        /// The timer is created stopped (due time Infinite) and is only armed by LoadCaption. The
        /// mode set here lasts only until InitializeComponent checks rbLength, whose CheckedChanged
        /// handler is already attached by then and switches mode to SetLength.
        /// </summary>
        public frmEditCaption()
        {
            delayedDisableUI = new System.Threading.Timer(OnDelayedDisableUI, null, Timeout.Infinite, Timeout.Infinite);
            mode = Modes.SetEnd;
            InitializeComponent();
        }

        /// <summary>
        /// Shows the given caption, or schedules the form to be disabled when it is null. Because a
        /// non-null caption cancels the pending timer, a null that is followed within 500 ms by a
        /// real caption never disables the form.
        /// </summary>
        public void LoadCaption(Caption c)
        {
            selectedCaption = c;
            if (selectedCaption is null)
                delayedDisableUI.Change(500, Timeout.Infinite);
            else
            {
                // Stops any disable that a recent null caption scheduled before the form is
                // re-enabled.
                delayedDisableUI.Change(Timeout.Infinite, Timeout.Infinite);
                Enabled = true;
                UpdateUI();
            }
        }

        /// <summary>
        /// Copies the caption's offsetted start time, end or length, and text into the controls. It
        /// does nothing when no caption is loaded.
        /// </summary>
        private void UpdateUI()
        {
            Caption c;
            TimeSpan ts;

            if (selectedCaption is null)
                return;
            // The assignments below raise ValueChanged and TextChanged. Without this flag they
            // would reach UpdateCaption and write half-updated values back into the caption.
            ignoreChangeEvents = true;
            c = selectedCaption;
            nudHourStart.Value = c.FromTimeOffsetted.Hours;
            nudMinuteStart.Value = c.FromTimeOffsetted.Minutes;
            nudSecondStart.Value = c.FromTimeOffsetted.Seconds;
            nudMilliSecondStart.Value = c.FromTimeOffsetted.Milliseconds;
            switch (mode)
            {
                case Modes.SetEnd:
                    {
                        nudHourEnd.Value = c.ToTimeOffsetted.Hours;
                        nudMinuteEnd.Value = c.ToTimeOffsetted.Minutes;
                        nudSecondEnd.Value = c.ToTimeOffsetted.Seconds;
                        nudMilliSecondEnd.Value = c.ToTimeOffsetted.Milliseconds;
                        break;
                    }

                case Modes.SetLength:
                    {
                        // In length mode the end spinners show To minus From. Each part is clamped
                        // to the spinner's Minimum, so a negative length shows 0 hours and -1 in
                        // the other fields rather than throwing. Whole days are dropped because
                        // only Hours is read.
                        ts = c.ToTimeOffsetted - c.FromTimeOffsetted;
                        nudHourEnd.Value = Math.Max(ts.Hours, nudHourEnd.Minimum);
                        nudMinuteEnd.Value = Math.Max(ts.Minutes, nudMinuteEnd.Minimum);
                        nudSecondEnd.Value = Math.Max(ts.Seconds, nudSecondEnd.Minimum);
                        nudMilliSecondEnd.Value = Math.Max(ts.Milliseconds, nudMilliSecondEnd.Minimum);
                        break;
                    }
            }

            // The text is set while events are still suppressed, so TextChanged does not save it
            // back.
            txtText.Text = c.TextOffsetted;
            ignoreChangeEvents = false;
        }

        /// <summary>
        /// The minute, second and millisecond spinners allow one step past their range (-1, and 60
        /// or 1000). That overflow is wrapped here and carried into the next larger field. For
        /// example, seconds going from 59 to 60 are reset to 0 quietly, then minutes += 1 raises
        /// this handler again, which finds no overflow and calls UpdateCaption. End fields are
        /// checked before start fields, and each call handles only the first overflow it finds.
        /// </summary>
        private void Time_ValueChanged(object sender, EventArgs e)
        {
            if (ignoreChangeEvents)
                return;
            if (nudMilliSecondEnd.Value == 1000M)
            {
                ignoreChangeEvents = true;
                nudMilliSecondEnd.Value = 0M;
                ignoreChangeEvents = false;
                nudSecondEnd.Value += 1M;
            }
            else if (nudMilliSecondEnd.Value == -1M)
            {
                ignoreChangeEvents = true;
                nudMilliSecondEnd.Value = 999;
                ignoreChangeEvents = false;
                nudSecondEnd.Value -= 1M;
            }
            else if (nudSecondEnd.Value == 60M)
            {
                ignoreChangeEvents = true;
                nudSecondEnd.Value = 0M;
                ignoreChangeEvents = false;
                nudMinuteEnd.Value += 1M;
            }
            else if (nudSecondEnd.Value == -1M)
            {
                ignoreChangeEvents = true;
                nudSecondEnd.Value = 59;
                ignoreChangeEvents = false;
                nudMinuteEnd.Value -= 1M;
            }
            else if (nudMinuteEnd.Value == 60M)
            {
                ignoreChangeEvents = true;
                nudMinuteEnd.Value = 0M;
                ignoreChangeEvents = false;
                // Hours are limited to 0 to 99, so a carry past either end wraps the minutes but
                // leaves the hour unchanged.
                if (nudHourEnd.Value < 99M)
                    nudHourEnd.Value += 1M;
            }
            else if (nudMinuteEnd.Value == -1M)
            {
                ignoreChangeEvents = true;
                nudMinuteEnd.Value = 59;
                ignoreChangeEvents = false;
                if (nudHourEnd.Value > 0M)
                    nudHourEnd.Value -= 1M;
            }
            else if (nudMilliSecondStart.Value == 1000M)
            {
                ignoreChangeEvents = true;
                nudMilliSecondStart.Value = 0M;
                ignoreChangeEvents = false;
                nudSecondStart.Value += 1M;
            }
            else if (nudMilliSecondStart.Value == -1M)
            {
                ignoreChangeEvents = true;
                nudMilliSecondStart.Value = 999;
                ignoreChangeEvents = false;
                nudSecondStart.Value -= 1M;
            }
            else if (nudSecondStart.Value == 60M)
            {
                ignoreChangeEvents = true;
                nudSecondStart.Value = 0M;
                ignoreChangeEvents = false;
                nudMinuteStart.Value += 1M;
            }
            else if (nudSecondStart.Value == -1M)
            {
                ignoreChangeEvents = true;
                nudSecondStart.Value = 59;
                ignoreChangeEvents = false;
                nudMinuteStart.Value -= 1M;
            }
            else if (nudMinuteStart.Value == 60M)
            {
                ignoreChangeEvents = true;
                nudMinuteStart.Value = 0M;
                ignoreChangeEvents = false;
                if (nudHourStart.Value < 99M)
                    nudHourStart.Value += 1M;
            }
            else if (nudMinuteStart.Value == -1M)
            {
                ignoreChangeEvents = true;
                nudMinuteStart.Value = 59;
                ignoreChangeEvents = false;
                if (nudHourStart.Value > 0M)
                    nudHourStart.Value -= 1M;
            }
            else
                UpdateCaption();
        }


        /// <summary>
        /// Every keystroke, and every tag toggle that replaces Text, writes the text back through
        /// UpdateCaption.
        /// </summary>
        private void txtText_TextChanged(object sender, EventArgs e)
        {
            UpdateCaption();
        }

        /// <summary>
        /// Rebuilds the caption's times from the spinners and stores its text. It is skipped while
        /// UpdateUI is filling the controls or when no caption is loaded.
        /// </summary>
        private void UpdateCaption()
        {
            frmMain mainForm;

            if (ignoreChangeEvents)
                return;
            if (selectedCaption is object)
            {
                selectedCaption.FromTimeOffsetted = StartToTimeSpan();
                switch (mode)
                {
                    case Modes.SetEnd:
                        {
                            selectedCaption.ToTimeOffsetted = EndToTimeSpan();
                            break;
                        }

                    case Modes.SetLength:
                        {
                            // In length mode the end spinners hold a duration. For example, start
                            // 0:01:02.500 plus length 0:00:03.700 gives an end of 0:01:06.200.
                            selectedCaption.ToTimeOffsetted = StartToTimeSpan() + EndToTimeSpan();
                            break;
                        }
                }

                selectedCaption.TextOffsetted = txtText.Text;
                // This needs the form to have been shown with a frmMain as its Owner, or the cast
                // fails. The list view passed is the one on the default frmMain instance.
                mainForm = (frmMain)Owner;
                mainForm.UpdateListViewCaption(My.MyProject.Forms.frmMain.lvOffsetted, selectedCaption, false, true);
                mainForm.SaveOffsettedSubtitles(false);
            }
        }

        /// <summary>
        /// Decides whether the end spinners are read as an absolute end time or as a length from
        /// the start.
        /// </summary>
        private Modes mode;

        private enum Modes
        {
            SetEnd,
            SetLength
        }

        /// <summary>
        /// This runs whenever the check state changes, then redisplays the end spinners from the
        /// caption in the chosen mode.
        /// </summary>
        private void rbEnd_CheckedChanged(object sender, EventArgs e)
        {
            mode = Modes.SetEnd;
            UpdateUI();
        }

        private void rbLength_CheckedChanged(object sender, EventArgs e)
        {
            mode = Modes.SetLength;
            UpdateUI();
        }

        /// <summary>
        /// The TimeSpan constructor normalises out-of-range parts, so 0 h 60 min 0 s 0 ms becomes 1
        /// h.
        /// </summary>
        private TimeSpan StartToTimeSpan()
        {
            return new TimeSpan(0, Convert.ToInt32(nudHourStart.Value), Convert.ToInt32(nudMinuteStart.Value), Convert.ToInt32(nudSecondStart.Value), Convert.ToInt32(nudMilliSecondStart.Value));
        }

        private TimeSpan EndToTimeSpan()
        {
            return new TimeSpan(0, Convert.ToInt32(nudHourEnd.Value), Convert.ToInt32(nudMinuteEnd.Value), Convert.ToInt32(nudSecondEnd.Value), Convert.ToInt32(nudMilliSecondEnd.Value));
        }

        private void btnBold_Click(object sender, EventArgs e)
        {
            ToggleTag("<b>", "</b>");
        }

        private void btnItalic_Click(object sender, EventArgs e)
        {
            ToggleTag("<i>", "</i>");
        }

        /// <summary>
        /// Sets the colour button to the colour of the font tag around the cursor or selection, or
        /// to white when there is none. The colour is read from the six hex digits after '#'; for
        /// example, color="#FF8000" gives r 255, g 128, b 0. Any parse or range error is shown in a
        /// message box.
        /// </summary>
        private void txtText_Click(object sender, EventArgs e)
        {
            string s;
            int[] currentRange;
            int b, g, r;
            string c;

            try
            {
                // get inner text
                currentRange = GetInnerText("<font color", "</font>");
                s = txtText.Text.Substring(currentRange[0], currentRange[1] - currentRange[0]);
                if (s.StartsWith("<font color") && s.EndsWith("</font>"))
                {
                    // color code
                    c = s.Split('#')[1].Split('"')[0];
                    r = int.Parse(c.Substring(0, 2), System.Globalization.NumberStyles.HexNumber);
                    g = int.Parse(c.Substring(2, 2), System.Globalization.NumberStyles.HexNumber);
                    b = int.Parse(c.Substring(4, 2), System.Globalization.NumberStyles.HexNumber);
                    btnColor.BackColor = Color.FromArgb(r, g, b);
                }
                else
                    btnColor.BackColor = Color.White;
            }
            catch (Exception ex)
            {
                Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical);
            }
        }

        /// <summary>
        /// If the range returned by GetInnerText already begins with openingTag and ends with
        /// closingTag, both are stripped; otherwise the range is wrapped in them. A font tag of
        /// another colour does not match the exact opening tag, so it gets wrapped a second time.
        /// </summary>
        private void ToggleTag(string openingTag, string closingTag)
        {
            string s;
            int[] currentRange;

            try
            {
                // get inner text
                currentRange = GetInnerText(openingTag, closingTag);
                s = txtText.Text.Substring(currentRange[0], currentRange[1] - currentRange[0]);
                // toggle tag
                if (s.StartsWith(openingTag) && s.EndsWith(closingTag))
                    // remove tag
                    txtText.Text = txtText.Text.Substring(0, currentRange[0]) + s.Substring(openingTag.Length, s.Length - openingTag.Length - closingTag.Length) + txtText.Text.Substring(currentRange[1]);
                else
                    // add tag
                    txtText.Text = txtText.Text.Substring(0, currentRange[0]) + openingTag + s + closingTag + txtText.Text.Substring(currentRange[1]);
            }
            catch (Exception ex)
            {
                Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical);
            }
        }

        /// <summary>
        /// Returns the start index and end index (end exclusive) of the text to format. A selection
        /// is returned as it is. Otherwise the code scans outward from the cursor for the nearest
        /// openingTag to the left and closingTag to the right, falling back to the start or end of
        /// the text when either is missing. Example: in "a &lt;b&gt;xy&lt;/b&gt; c" with the cursor
        /// at 6, the backward scan finds '&lt;' at 2 and the forward scan finds '&gt;' at 10,
        /// giving [2, 11].
        /// </summary>
        private int[] GetInnerText(string openingTag, string closingTag)
        {
            int rangeStart, rangeEnd, bracketPosition;
            bool found;

            // check if there is a selection
            if (txtText.SelectedText != "")
                return new[] { txtText.SelectionStart, txtText.SelectionStart + txtText.SelectionLength };
            // Attributes are dropped so that "<font color=..." matches any font tag, whatever its
            // colour.
            if (openingTag.Contains(" "))
                // remove attributes from opening tag
                openingTag = openingTag.Split(' ')[0];
            // check if whole text is selected
            if (txtText.SelectionStart == 0 || txtText.SelectionStart == txtText.TextLength - 1)
                return new[] { 0, txtText.TextLength };
            // look for opening tag    
            found = false;
            // The cursor may sit at TextLength, which is not a valid index, so that position is
            // skipped. If no tag is found, the loop ends at -1 and the +1 below turns that into 0.
            for (rangeStart = txtText.SelectionStart; rangeStart >= 0; rangeStart -= 1)
            {
                if (rangeStart != txtText.TextLength)
                {
                    if (txtText.Text[rangeStart] == '>')
                    {
                        while (true)
                        {
                            bracketPosition = FindChar('<', rangeStart, -1);
                            // When the tag does not match, the next FindChar starts on that '<'
                            // and returns the same index, which ends this inner loop. The outer
                            // scan then carries on to the left of the '<'.
                            if (bracketPosition == rangeStart)
                                break;
                            rangeStart = bracketPosition;
                            if (txtText.Text.Substring(rangeStart).StartsWith(openingTag, StringComparison.Ordinal))
                            {
                                // This steps one before the '<' because the +1 after the loop
                                // brings rangeStart back onto it.
                                rangeStart -= 1;
                                found = true;
                                break;
                            }
                        }

                        if (found)
                            break;
                    }
                }
            }

            rangeStart += 1;
            // look for closing tag
            found = false;
            for (rangeEnd = txtText.SelectionStart; rangeEnd <= txtText.TextLength - 1; rangeEnd += 1)
            {
                if (txtText.Text[rangeEnd] == '<')
                {
                    while (true)
                    {
                        bracketPosition = FindChar('>', rangeEnd, 1);
                        if (bracketPosition == rangeEnd)
                            break;
                        rangeEnd = bracketPosition;
                        if (txtText.Text.Substring(0, rangeEnd + 1).EndsWith(closingTag, StringComparison.Ordinal))
                        {
                            // Moves one past the closing '>' so the range includes the whole
                            // closing tag. If no closing tag is found, the loop ends at
                            // TextLength.
                            rangeEnd += 1;
                            found = true;
                            break;
                        }
                    }

                    if (found)
                        break;
                }
            }

            return new[] { rangeStart, rangeEnd };
        }

        /// <summary>
        /// Walks from position in the given direction until c is found or the first or last index
        /// is reached. That boundary index is returned even when it does not hold c.
        /// </summary>
        private int FindChar(char c, int position, int direction)
        {
            // look for char
            while (txtText.Text[position] != c && position != 0 && position != txtText.TextLength - 1)
                position += direction;
            return position;
        }

        /// <summary>
        /// The dialog opens on the current button colour. On OK, each channel is written as two
        /// uppercase hex digits, so R 10, G 255, B 0 gives "#0AFF00".
        /// </summary>
        private void btnColor_Click(object sender, EventArgs e)
        {
            using (var colorDialog = new ColorDialog())
            {
                colorDialog.Color = btnColor.BackColor;
                if (colorDialog.ShowDialog() == DialogResult.OK)
                {
                    btnColor.BackColor = colorDialog.Color;
                    ToggleTag(string.Format("<font color=\"#{0}{1}{2}\">", colorDialog.Color.R.ToString("X").PadLeft(2, '0'), colorDialog.Color.G.ToString("X").PadLeft(2, '0'), colorDialog.Color.B.ToString("X").PadLeft(2, '0')), "</font>");
                }
            }
        }

        /// <summary>
        /// The caption being edited; null means none is loaded.
        /// </summary>
        private Caption selectedCaption;
        /// <summary>
        /// Its callback runs on a thread-pool thread, not on the UI thread.
        /// </summary>
        private System.Threading.Timer delayedDisableUI;
        /// <summary>
        /// Set while the code itself changes controls, so that change handlers do not write back
        /// into the caption.
        /// </summary>
        private bool ignoreChangeEvents;
        private void OnDelayedDisableUI(object state)
        {
            InvokeDisableUI();
        }

        private void InvokeDisableUI()
        {
            // Invoke blocks the timer thread until DisableUI has run on the form's UI thread.
            Invoke(new MethodInvoker(DisableUI));
        }

        private void DisableUI()
        {
            Enabled = false;
        }
    }
}
