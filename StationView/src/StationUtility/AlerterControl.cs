/*
 * Wraps one DevExpress AlertControl in static methods that pop up translated tip, warning and
 * error windows over the main form. InitValues must run first, because every display method reads
 * the control, form and image collection it stores. All Show* overloads funnel into ShowTip(title,
 * content, tipType), which translates the content through GetStringValue and picks the icon by the
 * TipType value. Most overloads use the translated "ALERT_TITLE" text as the window caption.
 */
using DevExpress.Utils;
using DevExpress.XtraBars.Alerter;
using StationLanguage;
using StationResources;
using System;
using System.Text;
using System.Windows.Forms;

namespace StationUtility
{
    public class AlerterControl
    {
        private static AlertControl alertControl;
        private static Form mainForm;
        /// <summary>
        /// Public and shared, so the images must stay in the same order as the TipType values used
        /// to index them.
        /// </summary>
        public static ImageCollection imageCollection;

        /// <summary>
        /// 初始化变量
        /// </summary>
        public static void InitValues(AlertControl alert, Form _mainForm, ImageCollection _imageCollection)
        {
            mainForm = _mainForm;
            imageCollection = _imageCollection;
            alertControl = alert;
            alertControl.ShowCloseButton = true;
            alertControl.ShowToolTips = true;
            alertControl.FormDisplaySpeed = AlertFormDisplaySpeed.Moderate;
            // Alerts close by themselves after 1500 ms, and at most seven can be on screen at
            // once.
            alertControl.AutoFormDelay = 1500;
            alertControl.FormMaxCount = 7;
            alertControl.FormLocation = AlertFormLocation.BottomRight;
            alertControl.FormShowingEffect = AlertFormShowingEffect.SlideVertical;
            // Forces every button already defined on the supplied control to be shown.
            foreach (AlertButton item in alertControl.Buttons)
            {
                item.Visible = true;
            }
        }

        /// <summary>
        /// 根据类型显示提示框
        /// </summary>
        public static void ShowTip(string title,string content, TipType tipType)
        {
            content = GetStringValue(content);
            // The enum value is used directly as the image index, so TipType.Error picks whatever
            // image sits at that enum's numeric position.
            var image = imageCollection.Images[(int)tipType];
            alertControl.Show(mainForm, title, content, string.Empty, image, null, true);
        }

        /// <summary>
        /// 显示提示
        /// </summary>
        public static void ShowTip(string title,string content)
        {
            ShowTip(title,content, TipType.OK);
        }

        /// <summary>
        /// 显示警告提示
        /// </summary>
        public static void ShowWarning(string title, string content)
        {
            ShowTip(title, content, TipType.Warning);
        }

        private static string GetStringValue(string key)
        {
            // Empty or null content falls back to the "SUCCESS" key, so a bare call still shows a
            // message.
            if (string.IsNullOrEmpty(key))
                key = "SUCCESS";
           
            var content = MultiLanguage.GetString(key);
            // A result equal to the key is treated as "no translation", and the key itself is made
            // readable, e.g. "SAVE_FAILED" becomes "SAVE FAILED".
            if (content.Equals(key))
            {
                content = key.Replace("_", " ");
            }
            return content;
        }
        /// <summary>
        /// 显示成功提示
        /// </summary>
        public static void ShowSuccess(string content)
        {
            ShowTip(MultiLanguage.GetString("ALERT_TITLE"),content, TipType.OK);
        }

        /// <summary>
        /// 显示成功提示 
        /// </summary>
        public static void ShowSuccess()
        {
            // Uses the same key that GetStringValue falls back to for empty content.
            ShowSuccess("SUCCESS");
        }

        /// <summary>
        /// 显示警告提示 旧版
        /// </summary>
        public static void ShowWarningV2(string content)
        {
            ShowTip(MultiLanguage.GetString("ALERT_TITLE"),content, TipType.Warning);
        }
        public static void ShowWarningV2(LanguageKey key)
        {
            // The text is translated here and then passed through GetStringValue again inside
            // ShowTip.
            ShowTip(MultiLanguage.GetString("ALERT_TITLE"),MultiLanguage.GetString(key), TipType.Warning);
        }

        public static void ShowIsNotNull()
        {
            // Fixed warning for empty input; content comes from a LanguageKey rather than a string
            // key.
            ShowTip(MultiLanguage.GetString("ALERT_TITLE"), MultiLanguage.GetString(LanguageKey.INPUT_IS_NOT_NULL), TipType.Warning);
        }

        public static void ShowInvalid()
        {
            ShowTip(MultiLanguage.GetString("ALERT_TITLE"), MultiLanguage.GetString(LanguageKey.OPERATION_SCAN_ERROR), TipType.Warning);
        }

        /// <summary>
        /// 显示警告值
        /// </summary>
        public static void ShowWarning(string content)
        {
            ShowTip(MultiLanguage.GetString("ALERT_TITLE"),content, TipType.Warning);
        }


        /// <summary>
        /// 显示错误提示 
        /// </summary>
        /// <param name="title">标题</param>
        /// <param name="content">消息内容</param>
        public static void ShowError(string title,string content)
        {
            ShowTip(title,content, TipType.Error);
        }


        /// <summary>  
        /// 显示错误提示
        /// </summary>
        public static void ShowError(string content)
        {
            ShowTip(MultiLanguage.GetString("ALERT_TITLE"), content, TipType.Error);
        }
    }
}
