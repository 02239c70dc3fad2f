using DevExpress.XtraEditors;
using StationLanguage;
using StationResources;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace StationView.Delivery
{
    /// <summary>
    /// Dialog for entering the picked quantity: textEdit1's Text is the number and its EditValue
    /// the unit, "0" for items and "1" for cases. YES (or Enter) raises EnterQtyEvent with this
    /// dialog as the sender and closes; CANCEL (or Escape) only closes.
    /// </summary>
    public class DeliveryInputQty : XtraForm
    {
        private LabelControl labelControl1;
        /// <summary>
        /// Public so the EnterQtyEvent handler can read Text and EditValue from the sender.
        /// </summary>
        public TextEdit textEdit1;
        private CheckEdit checkEdit1;
        private CheckEdit checkEdit2;
        private SimpleButton simpleButton1;
        private SimpleButton simpleButton2;
        private IContainer components = null;

        public DeliveryInputQty()
        {
            InitializeComponent();
            Text = MLang.GetSting(LanguageKey.ENTER_QTY);
            MLang.Update(labelControl1, LanguageKey.OPERATION_ENTER_QTY);
            MLang.Update(checkEdit1, LanguageKey.OPERATION_ITEMS);
            // The format gets an empty argument and is trimmed, so only the label words remain
            // without a trailing space.
            checkEdit2.Text = MultiLanguage.GetFormat(LanguageKey.PICK_PALLET_OPERATION_CASES, "").Trim();
            MLang.Update(simpleButton1, LanguageKey.OPERATION_ENTER_QTY_YES);
            MLang.Update(simpleButton2, LanguageKey.OPERATION_ENTER_QTY_CANCEL);
        }

        public event MouseEventHandler EnterQtyEvent;

        /// <summary>
        /// Makes the number box the focused control when the dialog shows, with its text selected
        /// so that typing replaces it.
        /// </summary>
        public void SetFocus()
        {
            ActiveControl = textEdit1;
            textEdit1.SelectAll();
        }

        private void EnterQty(MouseEventArgs e)
        {
            if (EnterQtyEvent != null)
                EnterQtyEvent(this, e);
            // The event is raised before DialogResult is set, so handlers run while the dialog is
            // still open. Setting DialogResult then closes the modal dialog.
            DialogResult = DialogResult.OK;
        }

        private void checkEdit1_CheckedChanged(object sender, EventArgs e)
        {
            // The two boxes act as one choice: checking one unchecks the other.
            checkEdit2.Checked = !checkEdit1.Checked;
            textEdit1.EditValue = checkEdit1.Checked ? "0" : "1";
        }

        private void checkEdit2_CheckedChanged(object sender, EventArgs e)
        {
            // Setting checkEdit1 raises its CheckedChanged, which sets this box back to the value
            // it already has. CheckedChanged fires only on a real change, so the two handlers stop
            // there.
            checkEdit1.Checked = !checkEdit2.Checked;
        }

        private void textEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Keeps the Enter keystroke from reaching the editor once it has been handled
                // here.
                e.SuppressKeyPress = true;
                // Enter passes MouseEventArgs with no button and a zero position, so handlers must
                // not rely on e.
                EnterQty(new MouseEventArgs(MouseButtons.None, 0, 0, 0, 0));
            }
        }

        private void simpleButton1_MouseClick(object sender, MouseEventArgs e)
        {
            EnterQty(e);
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
        /// CancelButton maps Escape to simpleButton2, which closes with DialogResult.Cancel and
        /// raises no event.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControl1 = new LabelControl();
            this.textEdit1 = new TextEdit();
            this.checkEdit1 = new CheckEdit();
            this.checkEdit2 = new CheckEdit();
            this.simpleButton1 = new SimpleButton();
            this.simpleButton2 = new SimpleButton();
            ((ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new Font("Tahoma", 20F);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new Point(20, 20);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(150, 33);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Enter Qty";
            // 
            // textEdit1
            // 
            this.textEdit1.EditValue = "0";
            this.textEdit1.Location = new Point(20, 65);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.Appearance.Font = new Font("Tahoma", 36F);
            this.textEdit1.Properties.Appearance.Options.UseFont = true;
            this.textEdit1.Size = new Size(420, 66);
            this.textEdit1.TabIndex = 1;
            this.textEdit1.KeyDown += new KeyEventHandler(this.textEdit1_KeyDown);
            // 
            // checkEdit1
            // 
            this.checkEdit1.Appearance.Font = new Font("Tahoma", 18F);
            this.checkEdit1.Appearance.Options.UseFont = true;
            this.checkEdit1.Checked = true;
            this.checkEdit1.Location = new Point(20, 145);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Size = new Size(200, 40);
            this.checkEdit1.TabIndex = 2;
            this.checkEdit1.Text = "item(s)";
            this.checkEdit1.CheckedChanged += new EventHandler(this.checkEdit1_CheckedChanged);
            // 
            // checkEdit2
            // 
            this.checkEdit2.Appearance.Font = new Font("Tahoma", 18F);
            this.checkEdit2.Appearance.Options.UseFont = true;
            this.checkEdit2.Location = new Point(240, 145);
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Size = new Size(200, 40);
            this.checkEdit2.TabIndex = 3;
            this.checkEdit2.Text = "CASE(S)";
            this.checkEdit2.CheckedChanged += new EventHandler(this.checkEdit2_CheckedChanged);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Appearance.Font = new Font("Tahoma", 20F, FontStyle.Bold);
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.Location = new Point(20, 205);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new Size(200, 70);
            this.simpleButton1.TabIndex = 4;
            this.simpleButton1.Text = "YES";
            this.simpleButton1.MouseClick += new MouseEventHandler(this.simpleButton1_MouseClick);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Appearance.Font = new Font("Tahoma", 20F, FontStyle.Bold);
            this.simpleButton2.Appearance.Options.UseFont = true;
            this.simpleButton2.DialogResult = DialogResult.Cancel;
            this.simpleButton2.Location = new Point(240, 205);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new Size(200, 70);
            this.simpleButton2.TabIndex = 5;
            this.simpleButton2.Text = "CANCEL";
            // 
            // DeliveryInputQty
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.simpleButton2;
            this.ClientSize = new Size(460, 295);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.textEdit1);
            this.Controls.Add(this.checkEdit1);
            this.Controls.Add(this.checkEdit2);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.simpleButton2);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DeliveryInputQty";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ENTER QTY";
            ((ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
