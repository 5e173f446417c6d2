using System;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Windows.Forms;
using ProjectInfoManager;

namespace PDFConverter
{
    /// <summary>
    /// Two pointer-sized fields, so the struct is 8 bytes in a 32-bit process and 16 in a 64-bit
    /// one.
    /// </summary>
    public struct ConverterHandle
    {
        public IntPtr wHandle;
        public IntPtr temp;
    }

    /// <summary>
    /// Field order and each SizeConst fix the unmanaged layout; strings are copied inline as
    /// fixed-length character arrays, so resizing or reordering one field moves every field after
    /// it.
    /// </summary>
    public struct ConverterUIOption
    {       
        /// <summary>
        /// ByValTStr keeps room for the terminating null, so at most 1023 characters survive and
        /// longer text is truncated.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 1024)]
        public string inputFile;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string selectedPage;

        /// <summary>
        /// 33 leaves 32 characters plus the null terminator.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 33)]
        public string ownerPassword;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 33)]
        public string userPassword;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 1024)]
        public string outputFile;

        public int epubType;

        public int textColor;

        public int backgroundColor;

        public int isIgnoreImages;

        public int isIgnoreHyperlinks;

        public int isRegister;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string imageName;

        public int imageWidth;

        public int imageHight;

        public int imageType;
    }

    #region 转换过程过程中的动画标识

    /// <summary>
    /// 值意义 标识字
    /// </summary>
    public enum AnimateIdentity
    {
        /// <summary>
        /// Bit flags meant to be combined with |; direction values sit in the low bits and mode
        /// values from 0x10000 up, so they never overlap.
        /// </summary>
        AW_HOR_POSITIVE = 1,    //从左往右
        AW_HOR_NEGATIVE = 2,  	//从右往左
        AW_VER_POSITIVE = 4,    //从上到下
        AW_VER_NEGATIVE = 8,   //从下往上
        AW_CENTER = 16,   	//从弹出对话框的中心点向四周放射展开
        AW_ACTIVATE = 0x00020000,  	//如果使用了AW_HIDE，则不要使用该标志；否则，窗口将被激活
        AW_HIDE = 0x00010000,    //若使用了该参数，则动画效果为关闭窗口时的动画；否则为打开窗口时的动画
        AW_SLIDE = 0x00040000,  //使用滑动动画（打开窗口时从中间往两边展开），默认是使用淡入淡出动画
        AW_BLEND = 0x00080000,  //使用淡入/淡出动画
    }

    #endregion

    #region 转换过程中的消息

    /// <summary>
    /// 窗口消息的类型
    /// </summary>
    public enum WindowsMessage
    {
        WM_LBUTTONDOWN = 0x0201,//鼠标左键按下 
        WM_LBUTTONUP = 0x0202,
        WM_SYSCOMMAND = 0x0112,
    }

    #endregion

    /// <summary>
    /// 转化状态
    /// </summary>
    public enum FileConvertState
    {
        WAITING = 0,
        CONVERTING = 1,
        SUCCESS = 2,
        FAILED = 3,
    }

    /// <summary>
    /// 图片类型
    /// </summary>
    public enum ImageTypes
    {
        BMP = 1,  /* BitMap. ( Portable BitMap package ) */
        GIF = 2,  /* GIF. */
        JPG = 3,  /* JPEG/JFIF. */
        PNG = 4,  /* Portable Network Graphics (PNG). */
        ICO = 5,  /* Microsoft Windows Icon Image. */
        TIFF = 6,    /* TIFF, Tag Image File Format */
        PCX = 8,  /* Personal Computer eXchange. */
        /// <summary>
        /// The numbers, not declaration order, identify each type: PCX is 8 and TGA 7, so never
        /// renumber.
        /// </summary>
        TGA = 7,    /*2d9 Truevision Graphics Adapter */
        WBMP = 9,   /* Wireless Bitmap (WAP bit map) */
        WMF = 10,    /* Windows Metafile, Aldus Corporation. */
        JP2 = 11, /* JPEG Image File Format v2.0 */
        JPC = 12, /* Code Stream. */
        PGX = 13, /* JPEG 2000 uncompressed format. */
        PNM = 14, /* p{bg}m. */
        RAS = 15, /* Standford Research Institute */
        JBG = 16, /* JBIG compressed une */
        MNG = 17, /*  Multiple-image Network Graphics format, animation PNG */
        SKA = 18, /*  SKA XL drawing format. */
        RAW = 19, /*  RAW image files used in digital photography */
        PSD = 20 /*  Photoshop Images */
    };

    /// <summary>
    /// Edges, not a size: width is right - left, e.g. left 10 and right 110 give 100.
    /// </summary>
    public struct RECT
    {
        public int left;
        public int top;
        public int right;
        public int bottom;
    }

    /// <summary>
    /// Can't use System.Drawing.Rectangle, RECT contains four members: left, top, right, bottom.
    /// Rectangle contains four members: left, top, width, height.
    /// </summary>
    public struct PAINTSTRUCT
    {
        public IntPtr hdc;
        public int fErase;
        public RECT rcPaint;
        public int fRestore;
        public int fIncUpdate;
        public int Reserved1;
        public int Reserved2;
        public int Reserved3;
        public int Reserved4;
        public int Reserved5;
        public int Reserved6;
        public int Reserved7;
        public int Reserved8;
    }

    /// <summary>
    /// 删除BOOL、DWORD、COLORREF等非托管结构
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct ComboBoxInfo
    {
        public int cbSize;
        public RECT rcItem;
        public RECT rcButton;
        public int stateButton;
        public IntPtr hCombo;
        public IntPtr hItem;
        public IntPtr hList;
    }
}
