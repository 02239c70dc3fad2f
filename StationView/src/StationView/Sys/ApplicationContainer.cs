/*
 * Captures the primary screen as a JPEG, either saved as a uniquely named file under the
 * application's Resources\Screen folder or returned as a Base64 string. It also scans loaded
 * project assemblies for types by base class name. The two capture methods build their bitmaps
 * separately and share only the static resources path.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using System.Linq;

namespace StationView.Sys
{
    public class ApplicationContainer
    {     
        public static void Register()
        {          
            // Only assemblies already loaded into the current AppDomain are seen; any loaded later
            // are not scanned.
            Assembly[] AssembliesInDomain = AppDomain.CurrentDomain.GetAssemblies();
            foreach (Assembly assembly in AssembliesInDomain)
            {
                //只处理项目自身的窗体
                if (assembly.FullName.Contains("StationView"))
                {
                   foreach (Type type in assembly.GetTypes())
                   {
                        // Compares the direct base type's simple name only, so a match ignores
                        // namespace and deeper descendants do not match.
                        if (type.BaseType.Name == "XtraUserControl")
                        {


                        }
                   }
                }
            }
        }

        /// <summary>
        /// 全屏截图
        /// </summary>
        public static void CopyFromScreen()
        {

            Screen scr = Screen.PrimaryScreen;
            System.Drawing.Rectangle rc = scr.Bounds;
            int iWidth = rc.Width;
            int iHeight = rc.Height;
            using System.Drawing.Image srcImage = new System.Drawing.Bitmap(iWidth, iHeight);
            using System.Drawing.Graphics gImg = System.Drawing.Graphics.FromImage(srcImage);
            gImg.CopyFromScreen(new System.Drawing.Point(0, 0), new System.Drawing.Point(0, 0), new System.Drawing.Size(iWidth, iHeight));

            // A new Guid per call keeps captures from overwriting each other; the Screen folder
            // must already exist, as nothing here creates it.
            string path = $"{ResourcesPath}Screen\\{Guid.NewGuid()}.jpeg";
            srcImage.Save(path.Replace('\\', '/'), System.Drawing.Imaging.ImageFormat.Jpeg);
        }


        private static string ResourcesPath = System.AppDomain.CurrentDomain.BaseDirectory + "Resources\\";

        /// <summary>
        /// 截图转为Base64字符串
        /// </summary>
        public  static string GetFromScreen()
        {
            Screen scr = Screen.PrimaryScreen;
            System.Drawing.Rectangle rc = scr.Bounds;
            int iWidth = rc.Width;
            int iHeight = rc.Height;
            using System.Drawing.Image srcImage = new System.Drawing.Bitmap(iWidth, iHeight);
            using System.Drawing.Graphics gImg = System.Drawing.Graphics.FromImage(srcImage);
            gImg.CopyFromScreen(new System.Drawing.Point(0, 0), new System.Drawing.Point(0, 0), new System.Drawing.Size(iWidth, iHeight));
            System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
            srcImage.Save(memoryStream, System.Drawing.Imaging.ImageFormat.Jpeg);
            byte[] bytes = new byte[memoryStream.Length];

            // Save leaves the stream positioned at its end, so it is rewound before the bytes are
            // read back.
            memoryStream.Position = 0;
            memoryStream.Read(bytes, 0, bytes.Length);
            memoryStream.Close();  
            // Every 3 bytes become 4 characters, so a 30,000-byte JPEG yields a 40,000-character
            // string.
            return Convert.ToBase64String(bytes);
        }
    }
}
