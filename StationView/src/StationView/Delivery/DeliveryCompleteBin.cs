using DevExpress.XtraEditors;
using StationResources;
using StationUtility.DataPack.Delivery;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace StationView.Delivery
{
    /// <summary>
    /// Overlay shown while an order waits for confirmation: the order and the bin to remove.
    /// </summary>
    public class DeliveryCompleteBin : XtraUserControl
    {
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private IContainer components = null;

        public DeliveryCompleteBin()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the UnConfirmOrder held in Tag; Tag must be set first.
        /// </summary>
        public void UpdateCompleteInfo()
        {
            // Tag is read with 'as', so a missing Tag or one of another type gives null and the
            // next lines throw NullReferenceException.
            UnConfirmOrder order = Tag as UnConfirmOrder;
            MLang.Update(labelControl1, LanguageKey.OPERATION_REMOVE_BIN_START_NEW_TASK);
            MLang.Update(labelControl2, LanguageKey.OPERATION_SCAN_NEW_BIN_ORDER, order.OrderNo);
            MLang.Update(labelControl3, LanguageKey.OPERATION_REMOVE_BIN, order.BinLocation);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The last control added is docked first, so labelControl1 sits at the top, labelControl2
        /// goes under it and labelControl3 fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControl1 = new LabelControl();
            this.labelControl2 = new LabelControl();
            this.labelControl3 = new LabelControl();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new Font("Tahoma", 30F, FontStyle.Bold);
            this.labelControl1.Appearance.ForeColor = Color.Red;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl1.Dock = DockStyle.Top;
            this.labelControl1.Location = new Point(0, 0);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(1028, 120);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "labelControl1";
            // 
            // labelControl2
            // 
            this.labelControl2.AllowHtmlString = true;
            this.labelControl2.Appearance.Font = new Font("Tahoma", 40F);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl2.Dock = DockStyle.Top;
            this.labelControl2.Location = new Point(0, 120);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(1028, 120);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "labelControl2";
            // 
            // labelControl3
            // 
            this.labelControl3.AllowHtmlString = true;
            this.labelControl3.Appearance.Font = new Font("Tahoma", 60F, FontStyle.Bold);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl3.Dock = DockStyle.Fill;
            this.labelControl3.Location = new Point(0, 240);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(1028, 360);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "labelControl3";
            // 
            // DeliveryCompleteBin
            // 
            this.Appearance.BackColor = Color.Khaki;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Name = "DeliveryCompleteBin";
            this.Size = new Size(1028, 600);
            this.ResumeLayout(false);
        }
    }
}
