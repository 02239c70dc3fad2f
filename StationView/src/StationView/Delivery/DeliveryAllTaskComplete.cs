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
    /// Overlay shown when every order is done: the last order and the bin to remove, from the
    /// ScanBinData in Tag. Its CLOSE button takes it off its parent.
    /// </summary>
    public class DeliveryAllTaskComplete : XtraUserControl
    {
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private PanelControl panelControl1;
        private SimpleButton simpleButton1;
        private IContainer components = null;

        public DeliveryAllTaskComplete()
        {
            InitializeComponent();
        }

        private void UpdateInfo()
        {
            // All texts are set on each call, which happens on Load and on each attach.
            MLang.Update(labelControl1, LanguageKey.DELIVERY_LIST_COMPLETED);
            MLang.Update(labelControl4, LanguageKey.OPERATION_REMOVE_BIN_START_NEW_TASK);
            MLang.Update(simpleButton1, LanguageKey.OPERATION_SCAN_NEW_COMPLETE);
            // Without ScanBinData in Tag, the order and bin labels keep their previous text, which
            // is a blank space on first show.
            ScanBinData data = Tag as ScanBinData;
            if (data != null)
            {
                // These labels allow HTML strings, so markup in the formatted text is rendered.
                MLang.Update(labelControl2, LanguageKey.OPERATION_SCAN_NEW_BIN_ORDER, data.OrderNo);
                MLang.Update(labelControl3, LanguageKey.OPERATION_REMOVE_BIN, data.RemoveBin);
            }
        }

        private void DeliveryAllTaskComplete_ParentChanged(object sender, EventArgs e)
        {
            // The owner fills Tag just after adding this overlay, so the texts are read once that
            // handler has returned.
            if (Parent != null && Parent.IsHandleCreated)
                BeginInvoke(new Action(UpdateInfo));
        }

        /// <summary>
        /// Load fires once, when the control is first created. Later attaches rely on
        /// ParentChanged.
        /// </summary>
        private void DeliveryAllTaskComplete_Load(object sender, EventArgs e)
        {
            UpdateInfo();
        }

        private void simpleButton1_MouseClick(object sender, MouseEventArgs e)
        {
            // Only detaches the overlay, as AboutLicenseApiList does; the owner reuses it.
            Parent.Controls.Remove(this);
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
            ((ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new Font("Tahoma", 48F, FontStyle.Bold);
            this.labelControl1.Appearance.ForeColor = Color.Green;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl1.Dock = DockStyle.Top;
            this.labelControl1.Location = new Point(0, 0);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(1028, 110);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "COMPLETED";
            // 
            // labelControl2
            // 
            this.labelControl2.AllowHtmlString = true;
            this.labelControl2.Appearance.Font = new Font("Tahoma", 36F);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl2.Dock = DockStyle.Top;
            this.labelControl2.Location = new Point(0, 110);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(1028, 100);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = " ";
            // 
            // labelControl3
            // 
            this.labelControl3.AllowHtmlString = true;
            this.labelControl3.Appearance.Font = new Font("Tahoma", 48F, FontStyle.Bold);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl3.Dock = DockStyle.Top;
            this.labelControl3.Location = new Point(0, 210);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(1028, 130);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = " ";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new Font("Tahoma", 24F);
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl4.Dock = DockStyle.Fill;
            this.labelControl4.Location = new Point(0, 340);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new Size(1028, 170);
            this.labelControl4.TabIndex = 3;
            this.labelControl4.Text = " ";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.simpleButton1);
            this.panelControl1.Dock = DockStyle.Bottom;
            this.panelControl1.Location = new Point(0, 510);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(1028, 90);
            this.panelControl1.TabIndex = 4;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Appearance.Font = new Font("Tahoma", 24F, FontStyle.Bold);
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.Location = new Point(10, 10);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new Size(240, 70);
            this.simpleButton1.TabIndex = 0;
            this.simpleButton1.Text = "CLOSE";
            this.simpleButton1.MouseClick += new MouseEventHandler(this.simpleButton1_MouseClick);
            // 
            // DeliveryAllTaskComplete
            // 
            this.Appearance.BackColor = Color.Honeydew;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.panelControl1);
            this.Name = "DeliveryAllTaskComplete";
            this.Size = new Size(1028, 600);
            this.Load += new EventHandler(this.DeliveryAllTaskComplete_Load);
            this.ParentChanged += new EventHandler(this.DeliveryAllTaskComplete_ParentChanged);
            ((ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
