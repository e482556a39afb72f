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
    public partial class frmMain : System.Windows.Forms.Form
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
            this.btnOpen = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.lvOffsetted = new System.Windows.Forms.ListView();
            this.chStart = new System.Windows.Forms.ColumnHeader();
            this.chEnd = new System.Windows.Forms.ColumnHeader();
            this.chText = new System.Windows.Forms.ColumnHeader();
            this.ofdSubtitles = new System.Windows.Forms.OpenFileDialog();
            this.sfdOffsetted = new System.Windows.Forms.SaveFileDialog();
            this.SuspendLayout();
            // 
            // btnOpen
            // 
            this.btnOpen.Location = new System.Drawing.Point(12, 12);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(75, 23);
            this.btnOpen.TabIndex = 0;
            this.btnOpen.Text = "Open...";
            this.btnOpen.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(93, 12);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "Save...";
            this.btnSave.UseVisualStyleBackColor = true;
            // 
            // lvOffsetted
            // 
            this.lvOffsetted.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvOffsetted.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chStart,
            this.chEnd,
            this.chText});
            this.lvOffsetted.FullRowSelect = true;
            this.lvOffsetted.HideSelection = false;
            this.lvOffsetted.Location = new System.Drawing.Point(12, 41);
            this.lvOffsetted.MultiSelect = false;
            this.lvOffsetted.Name = "lvOffsetted";
            this.lvOffsetted.Size = new System.Drawing.Size(576, 347);
            this.lvOffsetted.TabIndex = 2;
            this.lvOffsetted.UseCompatibleStateImageBehavior = false;
            this.lvOffsetted.View = System.Windows.Forms.View.Details;
            // 
            // chStart
            // 
            this.chStart.Text = "Start";
            this.chStart.Width = 90;
            // 
            // chEnd
            // 
            this.chEnd.Text = "End";
            this.chEnd.Width = 90;
            // 
            // chText
            // 
            this.chText.Text = "Text";
            this.chText.Width = 370;
            // 
            // ofdSubtitles
            // 
            this.ofdSubtitles.Filter = "SubRip subtitles (*.srt)|*.srt|All files (*.*)|*.*";
            // 
            // sfdOffsetted
            // 
            this.sfdOffsetted.DefaultExt = "srt";
            this.sfdOffsetted.Filter = "SubRip subtitles (*.srt)|*.srt|All files (*.*)|*.*";
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.lvOffsetted);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnOpen);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "frmMain";
            this.Text = "Subtitles Offset";
            this.ResumeLayout(false);
        }

        [AccessedThroughProperty("btnOpen")]
        private Button _btnOpen;

        [AccessedThroughProperty("btnSave")]
        private Button _btnSave;

        [AccessedThroughProperty("lvOffsetted")]
        private ListView _lvOffsetted;

        [AccessedThroughProperty("chStart")]
        private ColumnHeader _chStart;

        [AccessedThroughProperty("chEnd")]
        private ColumnHeader _chEnd;

        [AccessedThroughProperty("chText")]
        private ColumnHeader _chText;

        [AccessedThroughProperty("ofdSubtitles")]
        private OpenFileDialog _ofdSubtitles;

        [AccessedThroughProperty("sfdOffsetted")]
        private SaveFileDialog _sfdOffsetted;
        
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.CompilerGenerated()]
        internal virtual Button btnOpen
        {
            get
            {
                return this._btnOpen;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = this.btnOpen_Click;
                if (_btnOpen != null)
                {
                    _btnOpen.Click -= eventHandler;
                }
                _btnOpen = value;
                if (_btnOpen != null)
                {
                    _btnOpen.Click += eventHandler;
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.CompilerGenerated()]
        internal virtual Button btnSave
        {
            get
            {
                return this._btnSave;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = this.btnSave_Click;
                if (_btnSave != null)
                {
                    _btnSave.Click -= eventHandler;
                }
                _btnSave = value;
                if (_btnSave != null)
                {
                    _btnSave.Click += eventHandler;
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.CompilerGenerated()]
        internal virtual ListView lvOffsetted
        {
            get
            {
                return this._lvOffsetted;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = this.lvOffsetted_SelectedIndexChanged;
                if (_lvOffsetted != null)
                {
                    _lvOffsetted.SelectedIndexChanged -= eventHandler;
                }
                _lvOffsetted = value;
                if (_lvOffsetted != null)
                {
                    _lvOffsetted.SelectedIndexChanged += eventHandler;
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.CompilerGenerated()]
        internal virtual ColumnHeader chStart
        {
            get
            {
                return this._chStart;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _chStart = value;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.CompilerGenerated()]
        internal virtual ColumnHeader chEnd
        {
            get
            {
                return this._chEnd;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _chEnd = value;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.CompilerGenerated()]
        internal virtual ColumnHeader chText
        {
            get
            {
                return this._chText;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _chText = value;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.CompilerGenerated()]
        internal virtual OpenFileDialog ofdSubtitles
        {
            get
            {
                return this._ofdSubtitles;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ofdSubtitles = value;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.CompilerGenerated()]
        internal virtual SaveFileDialog sfdOffsetted
        {
            get
            {
                return this._sfdOffsetted;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _sfdOffsetted = value;
            }
        }
    }
}