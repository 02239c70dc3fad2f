using DevExpress.XtraEditors;
using StationResources;
using StationUtility.Common;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace StationView.Delivery
{
    /// <summary>
    /// Modeless dialog for binding a new bin: the order, its status, the bin to remove and the
    /// position of the new bin, from the ScanBinData in Tag (read when shown). NEW BIN raises
    /// ClickButtonEvent; CLOSE and CloseDialog close it.
    /// </summary>
    public class ScanNewBinEdit : XtraForm
    {
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private PanelControl panelControl1;
        private SimpleButton simpleButton1;
        private SimpleButton simpleButton2;
        private IContainer components = null;
        private readonly LanguageKey statusKey, positionKey;

        public ScanNewBinEdit() : this(LanguageKey.OPERATION_SCAN_NEW_BIN_ORDER_STATUS, LanguageKey.OPERATION_SCAN_NEW_BIN_AT_POSITION, true)
        {
        }

        /// <summary>
        /// A dialog of the same shape with its own status and position texts, with or without the NEW BIN button.
        /// </summary>
        protected ScanNewBinEdit(LanguageKey statusKey, LanguageKey positionKey, bool newBinButton)
        {
            // Both keys are only stored here and read in the Load handler, so the texts follow the
            // language active when the dialog is shown.
            this.statusKey = statusKey;
            this.positionKey = positionKey;
            InitializeComponent();
            // The button is only taken out of the panel, so CLOSE keeps its designer position on
            // the right.
            if (!newBinButton) panelControl1.Controls.Remove(simpleButton1);
        }

        public event MouseEventHandler ClickButtonEvent;

        /// <summary>
        /// Closes the dialog; does nothing once it is closed.
        /// </summary>
        public void CloseDialog()
        {
            // Closing a modeless form disposes it, so this check lets callers ask for a close more
            // than once.
            if (!IsDisposed)
                Close();
        }

        private void ScanNewBinEdit_Load(object sender, EventArgs e)
        {
            MLang.Update(simpleButton1, LanguageKey.OPERATION_SCAN_NEW_NEW_BIN);
            MLang.Update(simpleButton2, LanguageKey.OPERATION_SCAN_NEW_COMPLETE);
            // Tag must hold a ScanBinData before the dialog is shown, because every line below
            // reads from data.
            ScanBinData data = Tag as ScanBinData;
            MLang.Update(labelControl1, LanguageKey.OPERATION_SCAN_NEW_BIN_ORDER, data.OrderNo);
            MLang.Update(labelControl2, statusKey, data.OrderStatus);
            // "First" has no bin to remove and "End" no new bin; "Process" and "Change" have both.
            if (data.BinMessageType == "First")
                labelControl3.Text = " ";
            else
                MLang.Update(labelControl3, LanguageKey.OPERATION_REMOVE_BIN, data.RemoveBin);
            // Any other message type, including null, fills both the remove and the new-bin line.
            if (data.BinMessageType == "End")
                labelControl4.Text = " ";
            else
                MLang.Update(labelControl4, positionKey, data.NewBin);
        }

        private void simpleButton1_MouseClick(object sender, MouseEventArgs e)
        {
            // The dialog, not the button, is passed as sender; with no subscriber a NEW BIN click
            // does nothing.
            if (ClickButtonEvent != null)
                ClickButtonEvent(this, e);
        }

        private void simpleButton2_MouseClick(object sender, MouseEventArgs e)
        {
            // After this the form is disposed and CloseDialog does nothing.
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelControl1 = new LabelControl();
            this.labelControl2 = new LabelControl();
            this.labelControl3 = new LabelControl();
            this.labelControl4 = new LabelControl();
            this.panelControl1 = new PanelControl();
            this.simpleButton1 = new SimpleButton();
            this.simpleButton2 = new SimpleButton();
            ((ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.AllowHtmlString = true;
            this.labelControl1.Appearance.Font = new Font("Tahoma", 24F);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl1.Dock = DockStyle.Top;
            this.labelControl1.Location = new Point(0, 0);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(760, 70);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = " ";
            // 
            // labelControl2
            // 
            this.labelControl2.AllowHtmlString = true;
            this.labelControl2.Appearance.Font = new Font("Tahoma", 24F);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl2.Dock = DockStyle.Top;
            this.labelControl2.Location = new Point(0, 70);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(760, 70);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = " ";
            // 
            // labelControl3
            // 
            this.labelControl3.AllowHtmlString = true;
            this.labelControl3.Appearance.Font = new Font("Tahoma", 28F, FontStyle.Bold);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl3.Dock = DockStyle.Top;
            this.labelControl3.Location = new Point(0, 140);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(760, 80);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = " ";
            // 
            // labelControl4
            // 
            this.labelControl4.AllowHtmlString = true;
            this.labelControl4.Appearance.Font = new Font("Tahoma", 28F, FontStyle.Bold);
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl4.Dock = DockStyle.Fill;
            this.labelControl4.Location = new Point(0, 220);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new Size(760, 100);
            this.labelControl4.TabIndex = 3;
            this.labelControl4.Text = " ";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.simpleButton1);
            this.panelControl1.Controls.Add(this.simpleButton2);
            this.panelControl1.Dock = DockStyle.Bottom;
            this.panelControl1.Location = new Point(0, 320);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(760, 90);
            this.panelControl1.TabIndex = 4;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Appearance.Font = new Font("Tahoma", 20F, FontStyle.Bold);
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.Location = new Point(300, 10);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new Size(220, 70);
            this.simpleButton1.TabIndex = 0;
            this.simpleButton1.Text = "NEW BIN";
            this.simpleButton1.MouseClick += new MouseEventHandler(this.simpleButton1_MouseClick);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Appearance.Font = new Font("Tahoma", 20F, FontStyle.Bold);
            this.simpleButton2.Appearance.Options.UseFont = true;
            this.simpleButton2.Location = new Point(530, 10);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new Size(220, 70);
            this.simpleButton2.TabIndex = 1;
            this.simpleButton2.Text = "CLOSE";
            this.simpleButton2.MouseClick += new MouseEventHandler(this.simpleButton2_MouseClick);
            // 
            // ScanNewBinEdit
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(760, 410);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ScanNewBinEdit";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "NEW BIN";
            this.TopMost = true;
            this.Load += new EventHandler(this.ScanNewBinEdit_Load);
            ((ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
