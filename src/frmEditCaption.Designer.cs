namespace SubtitlesOffset
{
    using System;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class frmEditCaption : System.Windows.Forms.Form
    {
        //Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }
        
        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;
        
        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.nudHourStart = new System.Windows.Forms.NumericUpDown();
            this.nudMinuteStart = new System.Windows.Forms.NumericUpDown();
            this.nudSecondStart = new System.Windows.Forms.NumericUpDown();
            this.nudMilliSecondStart = new System.Windows.Forms.NumericUpDown();
            this.nudMilliSecondEnd = new System.Windows.Forms.NumericUpDown();
            this.nudSecondEnd = new System.Windows.Forms.NumericUpDown();
            this.nudMinuteEnd = new System.Windows.Forms.NumericUpDown();
            this.nudHourEnd = new System.Windows.Forms.NumericUpDown();
            this.txtText = new System.Windows.Forms.TextBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.rbEnd = new System.Windows.Forms.RadioButton();
            this.rbLength = new System.Windows.Forms.RadioButton();
            this.Label2 = new System.Windows.Forms.Label();
            this.btnBold = new System.Windows.Forms.Button();
            this.btnItalic = new System.Windows.Forms.Button();
            this.btnColor = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudHourStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMinuteStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSecondStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMilliSecondStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMilliSecondEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSecondEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMinuteEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHourEnd)).BeginInit();
            this.SuspendLayout();
            // 
            // nudHourStart
            // 
            this.nudHourStart.Location = new System.Drawing.Point(12, 25);
            this.nudHourStart.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.nudHourStart.Name = "nudHourStart";
            this.nudHourStart.Size = new System.Drawing.Size(42, 22);
            this.nudHourStart.TabIndex = 0;
            this.nudHourStart.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // nudMinuteStart
            // 
            this.nudMinuteStart.Location = new System.Drawing.Point(60, 25);
            this.nudMinuteStart.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.nudMinuteStart.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.nudMinuteStart.Name = "nudMinuteStart";
            this.nudMinuteStart.Size = new System.Drawing.Size(42, 22);
            this.nudMinuteStart.TabIndex = 1;
            this.nudMinuteStart.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // nudSecondStart
            // 
            this.nudSecondStart.Location = new System.Drawing.Point(108, 25);
            this.nudSecondStart.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.nudSecondStart.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.nudSecondStart.Name = "nudSecondStart";
            this.nudSecondStart.Size = new System.Drawing.Size(42, 22);
            this.nudSecondStart.TabIndex = 2;
            this.nudSecondStart.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // nudMilliSecondStart
            // 
            this.nudMilliSecondStart.Location = new System.Drawing.Point(156, 25);
            this.nudMilliSecondStart.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudMilliSecondStart.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.nudMilliSecondStart.Name = "nudMilliSecondStart";
            this.nudMilliSecondStart.Size = new System.Drawing.Size(42, 22);
            this.nudMilliSecondStart.TabIndex = 3;
            this.nudMilliSecondStart.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudMilliSecondStart.Value = new decimal(new int[] {
            999,
            0,
            0,
            0});
            // 
            // nudMilliSecondEnd
            // 
            this.nudMilliSecondEnd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nudMilliSecondEnd.Location = new System.Drawing.Point(399, 25);
            this.nudMilliSecondEnd.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudMilliSecondEnd.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.nudMilliSecondEnd.Name = "nudMilliSecondEnd";
            this.nudMilliSecondEnd.Size = new System.Drawing.Size(42, 22);
            this.nudMilliSecondEnd.TabIndex = 7;
            this.nudMilliSecondEnd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudMilliSecondEnd.Value = new decimal(new int[] {
            999,
            0,
            0,
            0});
            // 
            // nudSecondEnd
            // 
            this.nudSecondEnd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nudSecondEnd.Location = new System.Drawing.Point(351, 25);
            this.nudSecondEnd.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.nudSecondEnd.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.nudSecondEnd.Name = "nudSecondEnd";
            this.nudSecondEnd.Size = new System.Drawing.Size(42, 22);
            this.nudSecondEnd.TabIndex = 6;
            this.nudSecondEnd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // nudMinuteEnd
            // 
            this.nudMinuteEnd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nudMinuteEnd.Location = new System.Drawing.Point(303, 25);
            this.nudMinuteEnd.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.nudMinuteEnd.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.nudMinuteEnd.Name = "nudMinuteEnd";
            this.nudMinuteEnd.Size = new System.Drawing.Size(42, 22);
            this.nudMinuteEnd.TabIndex = 5;
            this.nudMinuteEnd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // nudHourEnd
            // 
            this.nudHourEnd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nudHourEnd.Location = new System.Drawing.Point(255, 25);
            this.nudHourEnd.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.nudHourEnd.Name = "nudHourEnd";
            this.nudHourEnd.Size = new System.Drawing.Size(42, 22);
            this.nudHourEnd.TabIndex = 4;
            this.nudHourEnd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtText
            // 
            this.txtText.AcceptsReturn = true;
            this.txtText.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtText.BackColor = System.Drawing.Color.Black;
            this.txtText.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtText.ForeColor = System.Drawing.Color.White;
            this.txtText.HideSelection = false;
            this.txtText.Location = new System.Drawing.Point(12, 82);
            this.txtText.Multiline = true;
            this.txtText.Name = "txtText";
            this.txtText.Size = new System.Drawing.Size(429, 145);
            this.txtText.TabIndex = 8;
            this.txtText.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new System.Drawing.Point(9, 9);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(31, 13);
            this.Label1.TabIndex = 9;
            this.Label1.Text = "Start";
            // 
            // rbEnd
            // 
            this.rbEnd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbEnd.AutoSize = true;
            this.rbEnd.Location = new System.Drawing.Point(254, 7);
            this.rbEnd.Name = "rbEnd";
            this.rbEnd.Size = new System.Drawing.Size(45, 17);
            this.rbEnd.TabIndex = 10;
            this.rbEnd.Text = "End";
            this.rbEnd.UseVisualStyleBackColor = true;
            // 
            // rbLength
            // 
            this.rbLength.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbLength.AutoSize = true;
            this.rbLength.Checked = true;
            this.rbLength.Location = new System.Drawing.Point(315, 7);
            this.rbLength.Name = "rbLength";
            this.rbLength.Size = new System.Drawing.Size(61, 17);
            this.rbLength.TabIndex = 11;
            this.rbLength.TabStop = true;
            this.rbLength.Text = "Length";
            this.rbLength.UseVisualStyleBackColor = true;
            // 
            // Label2
            // 
            this.Label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Label2.AutoSize = true;
            this.Label2.Location = new System.Drawing.Point(300, 9);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(11, 13);
            this.Label2.TabIndex = 12;
            this.Label2.Text = "/";
            // 
            // btnBold
            // 
            this.btnBold.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBold.BackColor = System.Drawing.SystemColors.Control;
            this.btnBold.FlatAppearance.BorderColor = System.Drawing.SystemColors.ButtonShadow;
            this.btnBold.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBold.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBold.Image = global::SubtitlesOffset.My.Resources.Resources.text_bold;
            this.btnBold.Location = new System.Drawing.Point(12, 52);
            this.btnBold.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnBold.Name = "btnBold";
            this.btnBold.Size = new System.Drawing.Size(27, 25);
            this.btnBold.TabIndex = 24;
            this.btnBold.UseMnemonic = false;
            this.btnBold.UseVisualStyleBackColor = false;
            // 
            // btnItalic
            // 
            this.btnItalic.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnItalic.BackColor = System.Drawing.SystemColors.Control;
            this.btnItalic.FlatAppearance.BorderColor = System.Drawing.SystemColors.ButtonShadow;
            this.btnItalic.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnItalic.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnItalic.Image = global::SubtitlesOffset.My.Resources.Resources.text_italic;
            this.btnItalic.Location = new System.Drawing.Point(45, 52);
            this.btnItalic.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnItalic.Name = "btnItalic";
            this.btnItalic.Size = new System.Drawing.Size(27, 25);
            this.btnItalic.TabIndex = 24;
            this.btnItalic.UseMnemonic = false;
            this.btnItalic.UseVisualStyleBackColor = false;
            // 
            // btnColor
            // 
            this.btnColor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnColor.BackColor = System.Drawing.Color.White;
            this.btnColor.FlatAppearance.BorderColor = System.Drawing.SystemColors.ButtonShadow;
            this.btnColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnColor.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnColor.Image = global::SubtitlesOffset.My.Resources.Resources.select_by_color;
            this.btnColor.Location = new System.Drawing.Point(78, 52);
            this.btnColor.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnColor.Name = "btnColor";
            this.btnColor.Size = new System.Drawing.Size(27, 25);
            this.btnColor.TabIndex = 24;
            this.btnColor.UseMnemonic = false;
            this.btnColor.UseVisualStyleBackColor = false;
            // 
            // frmEditCaption
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(453, 239);
            this.Controls.Add(this.btnColor);
            this.Controls.Add(this.btnItalic);
            this.Controls.Add(this.btnBold);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.rbLength);
            this.Controls.Add(this.rbEnd);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.txtText);
            this.Controls.Add(this.nudMilliSecondEnd);
            this.Controls.Add(this.nudSecondEnd);
            this.Controls.Add(this.nudMinuteEnd);
            this.Controls.Add(this.nudHourEnd);
            this.Controls.Add(this.nudMilliSecondStart);
            this.Controls.Add(this.nudSecondStart);
            this.Controls.Add(this.nudMinuteStart);
            this.Controls.Add(this.nudHourStart);
            this.DataBindings.Add(new System.Windows.Forms.Binding("Location", global::SubtitlesOffset.My.MySettings.Default, "CaptionEditorFormLocation", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Location = global::SubtitlesOffset.My.MySettings.Default.CaptionEditorFormLocation;
            this.Name = "frmEditCaption";
            this.Text = "Edit Caption";
            ((System.ComponentModel.ISupportInitialize)(this.nudHourStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMinuteStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSecondStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMilliSecondStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMilliSecondEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSecondEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMinuteEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHourEnd)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        [AccessedThroughProperty("nudHourStart")]
        private NumericUpDown _nudHourStart;
        
        [AccessedThroughProperty("nudMinuteStart")]
        private NumericUpDown _nudMinuteStart;
        
        [AccessedThroughProperty("nudSecondStart")]
        private NumericUpDown _nudSecondStart;
        
        [AccessedThroughProperty("nudMilliSecondStart")]
        private NumericUpDown _nudMilliSecondStart;
        
        [AccessedThroughProperty("nudMilliSecondEnd")]
        private NumericUpDown _nudMilliSecondEnd;
        
        [AccessedThroughProperty("nudSecondEnd")]
        private NumericUpDown _nudSecondEnd;
        
        [AccessedThroughProperty("nudMinuteEnd")]
        private NumericUpDown _nudMinuteEnd;
        
        [AccessedThroughProperty("nudHourEnd")]
        private NumericUpDown _nudHourEnd;
        
        [AccessedThroughProperty("txtText")]
        private TextBox _txtText;
        
        [AccessedThroughProperty("Label1")]
        private Label _Label1;
        
        [AccessedThroughProperty("rbEnd")]
        private RadioButton _rbEnd;
        
        [AccessedThroughProperty("rbLength")]
        private RadioButton _rbLength;
        
        [AccessedThroughProperty("Label2")]
        private Label _Label2;
        
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.CompilerGenerated()]
        internal virtual NumericUpDown nudHourStart
        {
            get
            {
                return this._nudHourStart;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = this.Time_ValueChanged;
                if (_nudHourStart != null)
                {
                    _nudHourStart.ValueChanged -= eventHandler;
                }
                _nudHourStart = value;
                if (_nudHourStart != null)
                {
                    _nudHourStart.ValueChanged += eventHandler;
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.CompilerGenerated()]
        internal virtual NumericUpDown nudMinuteStart
        {
            get
            {
                return this._nudMinuteStart;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = this.Time_ValueChanged;
                if (_nudMinuteStart != null)
                {
                    _nudMinuteStart.ValueChanged -= eventHandler;
                }
                _nudMinuteStart = value;
                if (_nudMinuteStart != null)
                {
                    _nudMinuteStart.ValueChanged += eventHandler;
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.CompilerGenerated()]
        internal virtual NumericUpDown nudSecondStart
        {
            get
            {
                return this._nudSecondStart;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = this.Time_ValueChanged;
                if (_nudSecondStart != null)
                {
                    _nudSecondStart.ValueChanged -= eventHandler;
                }
                _nudSecondStart = value;
                if (_nudSecondStart != null)
                {
                    _nudSecondStart.ValueChanged += eventHandler;
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.CompilerGenerated()]
        internal virtual NumericUpDown nudMilliSecondStart
        {
            get
            {
                return this._nudMilliSecondStart;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = this.Time_ValueChanged;
                if (_nudMilliSecondStart != null)
                {
                    _nudMilliSecondStart.ValueChanged -= eventHandler;
                }
                _nudMilliSecondStart = value;
                if (_nudMilliSecondStart != null)
                {
                    _nudMilliSecondStart.ValueChanged += eventHandler;
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.CompilerGenerated()]
        internal virtual NumericUpDown nudMilliSecondEnd
        {
            get
            {
                return this._nudMilliSecondEnd;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = this.Time_ValueChanged;
                if (_nudMilliSecondEnd != null)
                {
                    _nudMilliSecondEnd.ValueChanged -= eventHandler;
                }
                _nudMilliSecondEnd = value;
                if (_nudMilliSecondEnd != null)
                {
                    _nudMilliSecondEnd.ValueChanged += eventHandler;
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.CompilerGenerated()]
        internal virtual NumericUpDown nudSecondEnd
        {
            get
            {
                return this._nudSecondEnd;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = this.Time_ValueChanged;
                if (_nudSecondEnd != null)
                {
                    _nudSecondEnd.ValueChanged -= eventHandler;
                }
                _nudSecondEnd = value;
                if (_nudSecondEnd != null)
                {
                    _nudSecondEnd.ValueChanged += eventHandler;
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.CompilerGenerated()]
        internal virtual NumericUpDown nudMinuteEnd
        {
            get
            {
                return this._nudMinuteEnd;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = this.Time_ValueChanged;
                if (_nudMinuteEnd != null)
                {
                    _nudMinuteEnd.ValueChanged -= eventHandler;
                }
                _nudMinuteEnd = value;
                if (_nudMinuteEnd != null)
                {
                    _nudMinuteEnd.ValueChanged += eventHandler;
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.CompilerGenerated()]
        internal virtual NumericUpDown nudHourEnd
        {
            get
            {
                return this._nudHourEnd;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = this.Time_ValueChanged;
                if (_nudHourEnd != null)
                {
                    _nudHourEnd.ValueChanged -= eventHandler;
                }
                _nudHourEnd = value;
                if (_nudHourEnd != null)
                {
                    _nudHourEnd.ValueChanged += eventHandler;
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.CompilerGenerated()]
        internal virtual TextBox txtText
        {
            get
            {
                return this._txtText;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = this.txtText_TextChanged;
                EventHandler eventHandler2 = this.txtText_Click;
                if (_txtText != null)
                {
                    _txtText.TextChanged -= eventHandler;
                    _txtText.Click -= eventHandler2;
                }
                _txtText = value;
                if (_txtText != null)
                {
                    _txtText.TextChanged += eventHandler;
                    _txtText.Click += eventHandler2;
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.CompilerGenerated()]
        internal virtual Label Label1
        {
            get
            {
                return this._Label1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label1 = value;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.CompilerGenerated()]
        internal virtual RadioButton rbEnd
        {
            get
            {
                return this._rbEnd;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = this.rbEnd_CheckedChanged;
                if (_rbEnd != null)
                {
                    _rbEnd.CheckedChanged -= eventHandler;
                }
                _rbEnd = value;
                if (_rbEnd != null)
                {
                    _rbEnd.CheckedChanged += eventHandler;
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.CompilerGenerated()]
        internal virtual RadioButton rbLength
        {
            get
            {
                return this._rbLength;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = this.rbLength_CheckedChanged;
                if (_rbLength != null)
                {
                    _rbLength.CheckedChanged -= eventHandler;
                }
                _rbLength = value;
                if (_rbLength != null)
                {
                    _rbLength.CheckedChanged += eventHandler;
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.CompilerGenerated()]
        internal virtual Label Label2
        {
            get
            {
                return this._Label2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label2 = value;
            }
        }
        
        [AccessedThroughProperty("btnBold")]
        private Button _btnBold;
        
        [AccessedThroughProperty("btnItalic")]
        private Button _btnItalic;
        
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.CompilerGenerated()]
        internal virtual Button btnBold
        {
            get
            {
                return this._btnBold;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = this.btnBold_Click;
                if (_btnBold != null)
                {
                    _btnBold.Click -= eventHandler;
                }
                _btnBold = value;
                if (_btnBold != null)
                {
                    _btnBold.Click += eventHandler;
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.CompilerGenerated()]
        internal virtual Button btnItalic
        {
            get
            {
                return this._btnItalic;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = this.btnItalic_Click;
                if (_btnItalic != null)
                {
                    _btnItalic.Click -= eventHandler;
                }
                _btnItalic = value;
                if (_btnItalic != null)
                {
                    _btnItalic.Click += eventHandler;
                }
            }
        }
        
        [AccessedThroughProperty("btnColor")]
        private Button _btnColor;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.CompilerGenerated()]
        internal virtual Button btnColor
        {
            get
            {
                return this._btnColor;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = this.btnColor_Click;
                if (_btnColor != null)
                {
                    _btnColor.Click -= eventHandler;
                }
                _btnColor = value;
                if (_btnColor != null)
                {
                    _btnColor.Click += eventHandler;
                }
            }
        }
    }
}
