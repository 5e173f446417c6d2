/*
 * Holds the per-user and per-install folder and file paths the application uses. Each value is
 * null until LoadSysSetInfo runs. That call builds the strings and assigns them through the public
 * setters. Only path strings are produced; nothing here creates folders or files. Callers may
 * override any path through its setter after loading, but calling LoadSysSetInfo again overwrites
 * all five.
 */
using System;
using PDFConverter;
using System.Windows.Forms;

namespace ProjectInfoManager
{
    /// <summary>
    /// 用户软件使用配置
    /// </summary>
    public static class SysSettingInfo
    {
        /// <summary>
        /// 用户设置文件路径
        /// </summary>
        private static string _userConfigInfoFilePath;

        /// <summary>
        /// 下载文件保存路径
        /// </summary>
        private static string _downloadsDirectory;

        /// <summary>
        /// 临时文件路径
        /// </summary>
        private static string _tempFilesDirectory;

        /// <summary>
        /// 语言包
        /// </summary>
        private static string _languageDirectory;

        /// <summary>
        /// 皮肤路径
        /// </summary>
        private static string _skinsDirectory;

        /// <summary>
        /// 皮肤路径
        /// </summary>
        public static string SkinsDirectory
        {
            get { return _skinsDirectory; }
            set { _skinsDirectory = value; }
        }

        public static string LanguageDirectory
        {
            get { return _languageDirectory; }
            set { _languageDirectory = value; }
        }

        public static string UserConfigInfoFilePath
        {
            get { return _userConfigInfoFilePath; }
            set { _userConfigInfoFilePath = value; }
        }

        public static string DownloadsDirectory
        {
            get { return _downloadsDirectory; }
            set { _downloadsDirectory = value; }
        }

        public static string TempFilesDirectory
        {
            get { return _tempFilesDirectory; }
            set { _tempFilesDirectory = value; }
        }

        /// <summary>
        /// 初始化系统设置路径对应的实际路径（用户设置文件路径、文件保存路径、临时文件存放路径...）
        /// </summary>
        public static void LoadSysSetInfo()
        {
            // Takes the user's Personal (Documents) folder and appends CompanyName and
            // ProductName. For a Documents folder of D:\Docs this gives D:\Docs\ + CompanyName +
            // \PDF Converter. Later edits to those ReleaseInfo fields affect only the next call.
            string basePath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\"
                + ReleaseInfo.CompanyName
                + "\\" + ReleaseInfo.ProductName;
            TempFilesDirectory = basePath + "\\Temps";
            DownloadsDirectory = basePath + "\\Downloads";
            // The user settings file sits directly in the per-user base folder, next to Temps and
            // Downloads.
            UserConfigInfoFilePath = basePath + "\\VideoSetting.bin";
            // Language and skin folders follow the executable's folder, so they are shared by all
            // users rather than stored per user.
            LanguageDirectory = Application.StartupPath + "\\lang";
            SkinsDirectory = Application.StartupPath + "\\skins";
        }
    }
}
