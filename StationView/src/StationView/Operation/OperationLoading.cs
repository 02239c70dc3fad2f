using DevExpress.XtraEditors;
using StationResources;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace StationView.Operation
{
    /// <summary>
    /// Waiting overlay shown while there is no order to pick.
    /// </summary>
    public class OperationLoading : XtraUserControl
    {
        private LabelControl labelControl1;
        private IContainer components = null;

        public OperationLoading()
        {
            InitializeComponent();
            // The designer placeholder "LOADING" is replaced with the translated text when the
            // control is built.
            MLang.Update(labelControl1, LanguageKey.LOADING);
        }

        /// <summary>
        /// Colours the overlay, e.g. blue while the order completes automatically, green otherwise.
        /// </summary>
        public void UpdateAutoCompleteStatus(Color color)
        {
            // Only the background changes. UseBackColor is already on, so the colour shows at
            // once, and the white bold centred text stays.
            labelControl1.Appearance.BackColor = color;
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
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new Font("Tahoma", 48F, FontStyle.Bold);
            this.labelControl1.Appearance.ForeColor = Color.White;
            this.labelControl1.Appearance.BackColor = Color.Green;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Appearance.Options.UseBackColor = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl1.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl1.Dock = DockStyle.Fill;
            this.labelControl1.Location = new Point(0, 0);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(1028, 600);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "LOADING";
            // 
            // OperationLoading
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.labelControl1);
            this.Name = "OperationLoading";
            this.Size = new Size(1028, 600);
            this.ResumeLayout(false);
        }
    }
}
