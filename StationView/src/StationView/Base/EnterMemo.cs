using DevExpress.XtraEditors;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace StationView.Base
{
    /// <summary>
    /// A one-line input for scanned or typed codes; Enter raises EnterKeyDown instead of being
    /// typed.
    /// </summary>
    public class EnterMemo : XtraUserControl
    {
        private TextEdit textEdit1;
        private IContainer components = null;

        public EnterMemo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Raised on the UI thread when Enter is pressed in the input; the text stays as typed.
        /// </summary>
        public event KeyEventHandler EnterKeyDown;

        /// <summary>
        /// The text in the input.
        /// </summary>
        public string EditText
        {
            get { return textEdit1.Text; }
            set { textEdit1.Text = value; }
        }

        /// <summary>
        /// Font size of the input, in points, in this control's font family.
        /// </summary>
        public float EditFontSize
        {
            get { return textEdit1.Font.Size; }
            set { textEdit1.Font = new Font(Font.FontFamily, value); }
        }

        /// <summary>
        /// Puts the caret into the input.
        /// </summary>
        public new bool Focus()
        {
            return textEdit1.Focus();
        }

        private void textEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                if (EnterKeyDown != null)
                    EnterKeyDown(this, e);
            }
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
            this.textEdit1 = new TextEdit();
            this.SuspendLayout();
            // 
            // textEdit1
            // 
            this.textEdit1.Dock = DockStyle.Fill;
            this.textEdit1.Location = new Point(0, 0);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new Size(400, 40);
            this.textEdit1.TabIndex = 0;
            this.textEdit1.KeyDown += new KeyEventHandler(this.textEdit1_KeyDown);
            // 
            // EnterMemo
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.textEdit1);
            this.Name = "EnterMemo";
            this.Size = new Size(400, 40);
            this.ResumeLayout(false);
        }
    }
}
