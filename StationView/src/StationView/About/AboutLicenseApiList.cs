/*
 * A DevExpress user control that lists the strings a caller places in its Tag and removes itself
 * from its parent when the "<<" button is clicked.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace StationView.About
{
    public class AboutLicenseApiList : XtraUserControl
    {
        private ListBoxControl listBoxControl1;
        private PanelControl panelControl1;
        private SimpleButton simpleButton1;
        private IContainer components = null;

        public AboutLicenseApiList()
        {
            InitializeComponent();
        }

        private void simpleButton1_MouseClick(object sender, MouseEventArgs e)
        {
            // Detaching from the parent's Controls is this control's only close path, and it
            // relies on the control having a parent.
            Parent.Controls.Remove(this);
        }

        private void AboutLicenseApiList_Load(object sender, EventArgs e)
        {
            if (this.Tag != null)
            {
                // The caller must set Tag to a List<string> before Load runs, because Load reads
                // it only then.
                List<string> recordList = this.Tag as List<string>;

                listBoxControl1.Items.Clear();

                foreach (var item in recordList)
                {
                    listBoxControl1.Items.Add(item);
                }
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
            this.listBoxControl1 = new ListBoxControl();
            this.panelControl1 = new PanelControl();
            this.simpleButton1 = new SimpleButton();
            ((ISupportInitialize)(this.listBoxControl1)).BeginInit();
            ((ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // listBoxControl1
            // 
            this.listBoxControl1.Dock = DockStyle.Bottom;
            this.listBoxControl1.Location = new System.Drawing.Point(0, 56);
            this.listBoxControl1.Name = "listBoxControl1";
            this.listBoxControl1.Size = new System.Drawing.Size(378, 256);
            this.listBoxControl1.TabIndex = 0;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.simpleButton1);
            this.panelControl1.Dock = DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(378, 50);
            this.panelControl1.TabIndex = 1;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(0, 5);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(59, 40);
            this.simpleButton1.TabIndex = 0;
            this.simpleButton1.Text = "<<";
            this.simpleButton1.MouseClick += new MouseEventHandler(this.simpleButton1_MouseClick);
            // 
            // AboutLicenseApiList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.listBoxControl1);
            this.Name = "AboutLicenseApiList";
            this.Size = new System.Drawing.Size(378, 312);
            this.Load += new EventHandler(this.AboutLicenseApiList_Load);
            ((ISupportInitialize)(this.listBoxControl1)).EndInit();
            ((ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
