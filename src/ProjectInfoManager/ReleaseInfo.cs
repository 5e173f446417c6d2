/*
 * Holds fixed product identity and release settings as public static fields: vendor and product
 * IDs, names, version labels, web page addresses, affiliate fields and registry names. Everything
 * is assigned by field initializers, and the few read-only properties just return the matching
 * page field. Because the fields are public and writable, callers may replace values at run time.
 * KeyPath is computed only once, from the initial CompanyName and ProductName.
 */
using System;

namespace ProjectInfoManager
{
    public static class ReleaseInfo
    {
        /// <summary>
        /// 注册网站
        /// </summary>
        public static string DOrEmiSofT = "00750128007901050117010701080111011701070124011101050122";
         /// <summary>
         /// Kept as an opaque digit string, like the one above. Nothing in this class reads or
         /// converts either value.
         /// </summary>
         public static string wEbCAmFORwiN = "0073007300890100010500730120011000890107012300840104012000820079";
         /// <summary>
         /// Starts empty, and no code here fills it.
         /// </summary>
         public static string FileTypes = "";

        /// <summary>
        /// 评测馆ID，因为国外下载网站，如：brothersoft.com等，要检查注册码，检查注册码接口指定到评测馆注册码查询接口
        /// </summary>
        public static string VendorID = "47285";

        /// <summary>
        /// 公司名称
        /// </summary>
        public static string CompanyName = "Calvano";
        /// <summary>
        /// 软件注册表名称
        /// </summary>
        public static string RegistryName = "PDF Converter";

        /// <summary>
        /// 产品ID
        /// </summary>
        public static string ProductID         = "16";
        /// <summary>
        /// 产品名称
        /// </summary>
        public static string ProductName        = "PDF Converter";

        /// <summary>
        /// Version and build date are plain strings, so no code here parses or compares them.
        /// </summary>
        public static string Version            = "1.0.2";           //软件版本号
        public static string CreateTime         = "04/25/14";        //软件创建时间
        /// <summary>
        /// The values are short codes, as listed in the comment on the line. They are compared as
        /// strings elsewhere, if at all, so spelling and case must match exactly.
        /// </summary>
        public static string VersionType        = "Std";                       //版本类型：官网，评测馆等 Off:官网，BS：brothersoft
        public static string ProductType        = "Pro";		  //版本类型: Pro：免费版， Std：标准版 Plu：高级版

       /// <summary>
       /// 产品下载页
       /// </summary>
        public static string _productPage = @"http://www.calvano.example/pdf-converter.html";
        /// <summary>
        /// 产品帮助页
        /// </summary>
        public static string _productHelp = @"http://www.calvano.example/pdf-converter/guide.html";

		/// <summary>
		/// 自动升级页
		/// </summary>
		public static string _upgradeURL = @"http://www.calvano.example/autoupgrade/pdf-converter/";

        /// <summary>
        /// 发布页
        /// </summary>
        public static string _releaseURL = @"http://www.calvano.example/autoupgrade/pdf-converter.html";

        /// <summary>
        /// 技术支持页
        /// </summary>
        public static string _supportURL = @"http://www.calvano.example/support";

        //regnow相关信息 同一软件两个版本不可以使用同一个Link ID
        public static bool IsRegnow = true;                                 //是否是regnow用户
        /// <summary>
        /// Per the comment above, each edition of the same software needs its own link ID.
        /// </summary>
        public static string LinkID = "YOUR_REGNOW_LINK_ID";  //LinkID
        public static string AgentNo = "";                                  //AgentNo

        #region 注册表相关
        /// <summary>
        /// Built when the class is initialized. Initializers run in text order, so CompanyName and
        /// ProductName are already set and the result is "Software\" + CompanyName + "\PDF
        /// Converter\reg". Changing either field later does not update this path.
        /// </summary>
        public static string KeyPath = "Software\\" + CompanyName + "\\" + ProductName + "\\reg";
        /// <summary>
        /// Names of the two values stored under KeyPath.
        /// </summary>
        public static string KeyName_Regname = "regname";
        public static string KeyName_License = "License";
        #endregion


        /// <summary>
        /// 默认转换的配置文件ID
        /// </summary>
        public static int DefaultProfileID = 0;     //默认为免费版ID

        /// <summary>
        /// This property and the four below only read the public underscore fields. A new value
        /// assigned to a field directly shows up here.
        /// </summary>
        public static string ProductPage
        {
            get
            {
                return _productPage;
            }
        }

        public static string ProductHelp
        {
            get
            {
                return _productHelp;
            }
        }

        public static string UpgradeURL
        {
            get
            {
                return _upgradeURL;
            }
        }

        public static string ReleaseURL
        {
            get
            {
                return _releaseURL;
            }
        }

        public static string SupportURL
        {
            get
            {
                return _supportURL;
            }
        }
    }
}
