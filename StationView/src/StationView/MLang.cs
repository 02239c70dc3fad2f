/*
 * Looks up localized text for a LanguageKey through MultiLanguage and writes it into whichever
 * DevExpress control or layout item is passed in. The Update overloads differ only in how many
 * format arguments they pass to MultiLanguage.GetFormat, and all of them funnel into
 * UpdateLanguage, which picks the target by its runtime type. In debug mode, buttons, labels and
 * check boxes also show the key name as a tooltip, and right-clicking them copies that key to the
 * clipboard.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using StationLanguage;
using StationResources;
using StationService;
using System.Windows.Forms;

namespace StationView
{
    public class MLang
    {
        public static string GetSting(LanguageKey language)
        {
            return MultiLanguage.GetString(language);
        }
        public static void Update(object control, LanguageKey language)
        {
            // The plain overload passes the key's enum name as a string to
            // MultiLanguage.GetString, unlike GetSting, which passes the enum itself.
            UpdateLanguage(control, language, MultiLanguage.GetString(language.ToString()));
        }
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
        /// Objects of any other type are silently ignored, so passing an unsupported control leaves
        /// its text unchanged.
        /// </summary>
        private static void UpdateLanguage(object control, LanguageKey language, string lang)
        {
            if (control is SimpleButton button)
            {
                button.Text = lang;
                if (UISystem.IsDebug())
                {
                    button.ShowToolTips = true;
                    button.ToolTipTitle = "LANGUAGE KEY:";
                    button.ToolTip = language.ToString();
                    // Removing before adding keeps exactly one handler attached when the same
                    // control is updated repeatedly, for example after a language switch.
                    button.MouseDown -= SimpleButton_MouseDown;
                    button.MouseDown += SimpleButton_MouseDown;
                }
            }
            else if (control is BarButtonItem barItem)
            {
                // Bar items and layout items only get their text set; they receive no debug
                // tooltip or right-click handler.
                barItem.Caption = lang;
            }
            else if (control is LabelControl label)
            {
                label.Text = lang;
                if (UISystem.IsDebug())
                {
                    label.ShowToolTips = true;
                    label.ToolTipTitle = "LANGUAGE KEY:";
                    label.ToolTip = language.ToString();
                    // Labels share the button's handler, which reads ToolTip through BaseControl,
                    // so the same handler serves all three control types.
                    label.MouseDown -= SimpleButton_MouseDown;
                    label.MouseDown += SimpleButton_MouseDown;
                }
            }
            else if (control is LayoutControlItem layoutItem)
            {
                layoutItem.Text = lang;
            }
            else if (control is SimpleLabelItem labelItem)
            {
                labelItem.Text = lang;
            }
            else if (control is EmptySpaceItem emptyItem)
            {
                emptyItem.Text = lang;
            }
            else if (control is CheckEdit checkEdit)
            {
                checkEdit.Text = lang;
                if (UISystem.IsDebug())
                {
                    checkEdit.ShowToolTips = true;
                    checkEdit.ToolTipTitle = "LANGUAGE KEY:";
                    checkEdit.ToolTip = language.ToString();
                    checkEdit.MouseDown -= SimpleButton_MouseDown;
                    checkEdit.MouseDown += SimpleButton_MouseDown;
                }
            }
            else if (control is DropDownButton dropDown)
            {
                dropDown.Text = lang;
            }
        }
        private static void SimpleButton_MouseDown(object sender, MouseEventArgs e)
        {
            // Only a right-click copies anything; the tooltip holds the LanguageKey name that was
            // set in debug mode.
            if (e.Button == MouseButtons.Right)
            {
                string text = (sender as BaseControl).ToolTip;
                Clipboard.SetText(text);
            }
        }
    }
}
