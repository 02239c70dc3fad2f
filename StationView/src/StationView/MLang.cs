using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using StationLanguage;
using StationResources;
using StationService;
using System.Windows.Forms;

namespace StationView
{
    /// <summary>
    /// Puts translated text on DevExpress items; in debug mode some controls also expose their
    /// language key.
    /// </summary>
    public class MLang
    {
        public static string GetSting(LanguageKey language)
        {
            return MultiLanguage.GetString(language);
        }
        public static void Update(object control, LanguageKey language)
        {
            // Looks the text up by the key's enum name.
            UpdateLanguage(control, language, MultiLanguage.GetString(language.ToString()));
        }
        /// <summary>
        /// These overloads fill one to four values into the translated pattern.
        /// </summary>
        public static void Update(object control, LanguageKey language, object obj)
        {
            UpdateLanguage(control, language, MultiLanguage.GetFormat(language, obj));
        }
        public static void Update(object control, LanguageKey language, object obj, object obj1)
        {
            UpdateLanguage(control, language, MultiLanguage.GetFormat(language, obj, obj1));
        }
        public static void Update(object control, LanguageKey language, object obj, object obj1, object obj2)
        {
            UpdateLanguage(control, language, MultiLanguage.GetFormat(language, obj, obj1, obj2));
        }
        public static void Update(object control, LanguageKey language, object obj, object obj1, object obj2, object obj3)
        {
            UpdateLanguage(control, language, MultiLanguage.GetFormat(language, obj, obj1, obj2, obj3));
        }
        /// <summary>
        /// Types not listed here are left unchanged without error. Only buttons, labels and check
        /// boxes get the debug key tooltip.
        /// </summary>
        private static void UpdateLanguage(object control, LanguageKey language, string lang)
        {
            if (control is SimpleButton)
            {
                SimpleButton ls = control as SimpleButton;
                ls.Text = lang;
                if (UISystem.IsDebug())
                {
                    ls.ShowToolTips = true;
                    ls.ToolTipTitle = "LANGUAGE KEY:";
                    ls.ToolTip = $"{language.ToString()}";
                    // Removing first keeps repeated updates from attaching the handler twice.
                    // Removing a handler that was never attached does nothing.
                    ls.MouseDown -= SimpleButton_MouseDown;
                    ls.MouseDown += SimpleButton_MouseDown;
                }
            }
            else if (control is BarButtonItem)
            {
                BarButtonItem ls = control as BarButtonItem;
                ls.Caption = lang;
            }
            else if (control is LabelControl)
            {
                LabelControl ls = control as LabelControl;
                ls.Text = lang;
                if (UISystem.IsDebug())
                {
                    ls.ShowToolTips = true;
                    ls.ToolTipTitle = "LANGUAGE KEY:";
                    ls.ToolTip = $"{language.ToString()}";
                    ls.MouseDown -= SimpleButton_MouseDown;
                    ls.MouseDown += SimpleButton_MouseDown;
                }
            }
            else if (control is LayoutControlItem)
            {
                LayoutControlItem ls = control as LayoutControlItem;
                ls.Text = lang;
            }
            else if (control is SimpleLabelItem)
            {
                SimpleLabelItem ls = control as SimpleLabelItem;
                ls.Text = lang;
            }
            else if (control is EmptySpaceItem)
            {
                EmptySpaceItem ls = control as EmptySpaceItem;
                ls.Text = lang;
            }
            else if (control is CheckEdit)
            {
                CheckEdit ls = control as CheckEdit;
                ls.Text = lang;
                if (UISystem.IsDebug())
                {
                    ls.ShowToolTips = true;
                    ls.ToolTipTitle = "LANGUAGE KEY:";
                    ls.ToolTip = $"{language.ToString()}";
                    ls.MouseDown -= SimpleButton_MouseDown;
                    ls.MouseDown += SimpleButton_MouseDown;
                }
            }
            else if (control is DropDownButton)
            {
                DropDownButton ls = control as DropDownButton;
                ls.Text = lang;
            }
        }
        /// <summary>
        /// Shared by every control given a debug tooltip. All of them derive from BaseControl, so
        /// the cast below holds.
        /// </summary>
        private static void SimpleButton_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // The tooltip holds the key's enum name, so a right-click copies the key, not the
                // translated text.
                string text = (sender as BaseControl).ToolTip;
                Clipboard.SetText(text);
            }
        }
    }
}
