// Stand-in for the DevExpress bar item and alert window (DevExpress.XtraBars and
// DevExpress.XtraBars.Alerter), on plain Windows Forms: AlertControl.Show opens a small window at
// the owner's bottom right with the caption, text and image, closes it after AutoFormDelay and
// keeps at most FormMaxCount open.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars
{
    public class BarButtonItem : Component
    {
        public string Caption { get; set; }
    }
}

namespace DevExpress.XtraBars.Alerter
{
    public enum AlertFormDisplaySpeed { Slow, Moderate, Fast }

    public enum AlertFormLocation { TopLeft, TopRight, BottomLeft, BottomRight }

    public enum AlertFormShowingEffect { FadeIn, SlideHorizontal, SlideVertical, MoveHorizontal, MoveVertical }

    public class AlertButton
    {
        public bool Visible { get; set; } = true;
    }

    /// <summary>
    /// Shows alert windows. Windows stack upwards from the owner's bottom right corner (the
    /// screen's when there is no owner); FormDisplaySpeed, FormLocation and FormShowingEffect are
    /// kept but not animated.
    /// </summary>
    public class AlertControl : Component
    {
        public AlertControl()
        {
        }

        public AlertControl(IContainer container)
        {
            container.Add(this);
        }

        public bool ShowCloseButton { get; set; } = true;
        public bool ShowToolTips { get; set; } = true;
        public AlertFormDisplaySpeed FormDisplaySpeed { get; set; }
        /// <summary>Milliseconds an auto-hiding window stays open.</summary>
        public int AutoFormDelay { get; set; } = 7000;
        /// <summary>At most this many windows at once (0: no limit); the oldest closes first.</summary>
        public int FormMaxCount { get; set; }
        public AlertFormLocation FormLocation { get; set; } = AlertFormLocation.BottomRight;
        public AlertFormShowingEffect FormShowingEffect { get; set; }
        public List<AlertButton> Buttons { get; } = new List<AlertButton>();
        /// <summary>The alert windows open now, oldest first.</summary>
        public List<Form> AlertFormList { get; } = new List<Form>();

        public void Show(Form owner, string caption, string text, string hotTrackedText, Image image, object tag, bool autoHide)
        {
            if (FormMaxCount > 0)
                while (AlertFormList.Count >= FormMaxCount) AlertFormList[0].Close();

            var form = new AlertForm(caption, text, image, ShowCloseButton) { Tag = tag };
            int slot = 0;
            while (AlertFormList.OfType<AlertForm>().Any(f => f.Slot == slot)) slot++;
            form.Slot = slot;
            Rectangle area = owner != null && owner.Visible ? owner.Bounds : Screen.PrimaryScreen.WorkingArea;
            form.Location = new Point(area.Right - form.Width - 8, area.Bottom - (form.Height + 6) * (slot + 1) - 8);
            AlertFormList.Add(form);
            form.FormClosed += (s, e) =>
            {
                AlertFormList.Remove(form);
                form.Dispose();
            };
            if (autoHide)
            {
                var timer = new System.Windows.Forms.Timer { Interval = Math.Max(1, AutoFormDelay) };
                timer.Tick += (s, e) =>
                {
                    timer.Dispose();
                    form.Close();
                };
                form.FormClosed += (s, e) => timer.Dispose();
                timer.Start();
            }
            if (owner != null && owner.Visible)
                form.Show(owner);
            else
                form.Show();
        }

        private class AlertForm : Form
        {
            internal int Slot;

            public AlertForm(string caption, string text, Image image, bool closeButton)
            {
                FormBorderStyle = FormBorderStyle.None;
                StartPosition = FormStartPosition.Manual;
                ShowInTaskbar = false;
                TopMost = true;
                BackColor = Color.WhiteSmoke;
                Size = new Size(340, 96);
                int left = 10;
                if (image != null)
                {
                    Controls.Add(new PictureBox { Image = image, SizeMode = PictureBoxSizeMode.Zoom, Bounds = new Rectangle(10, 12, 48, 48) });
                    left = 66;
                }
                var captionLabel = new LabelControl { Text = caption ?? "", AutoSizeMode = LabelAutoSizeMode.None };
                captionLabel.Font = new Font(Font.FontFamily, 10F, FontStyle.Bold);
                captionLabel.Bounds = new Rectangle(left, 8, Width - left - 28, 22);
                var textLabel = new LabelControl { Text = text ?? "", AllowHtmlString = true, AutoSizeMode = LabelAutoSizeMode.None };
                textLabel.Font = new Font(Font.FontFamily, 10F);
                textLabel.Bounds = new Rectangle(left, 32, Width - left - 10, Height - 36);
                Controls.Add(captionLabel);
                Controls.Add(textLabel);
                if (closeButton)
                {
                    var close = new LabelControl { Text = "×", Cursor = Cursors.Hand };
                    close.Font = new Font(Font.FontFamily, 12F, FontStyle.Bold);
                    close.Location = new Point(Width - 22, 4);
                    close.Click += (s, e) => Close();
                    Controls.Add(close);
                }
            }

            protected override bool ShowWithoutActivation => true;

            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                ControlPaint.DrawBorder(e.Graphics, ClientRectangle, Color.Gray, ButtonBorderStyle.Solid);
            }
        }
    }
}
