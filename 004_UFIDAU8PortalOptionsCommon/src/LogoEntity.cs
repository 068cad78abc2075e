namespace UFIDA.U8.Portal.Options.Common
{
	/// <summary>
	/// 描述logo图片
	/// </summary>
	public class LogoEntity
    {
        #region private
        /// <summary>
        /// 编号
        /// </summary>
        private string m_Id;

        /// <summary>
        /// 图片名称
        /// </summary>
        private string m_ImageName;
        /// <summary>
        /// 图片
        /// </summary>
        private byte[] m_Image;

        /// <summary>
        /// 默认图片，主要用于Web端Logo的恢复默认图片
        /// </summary>
        private byte[] m_DefaultImage;

        /// <summary>
        /// 图宽、单位象素
        /// </summary>
        private int m_Width;

        /// <summary>
        /// 图高、单位象素
        /// </summary>
        private int m_Height;

        /// <summary>
        /// 图片格式
        /// </summary>
        private string m_ImageFormat;

        /// <summary>
        /// Web端标记、此图用于/非Web端，此图用于web端，两端通用
        /// </summary>
        private int m_IsWeb;

        /// <summary>
        /// 可见标记
        /// </summary>
        private bool m_IsVisibe;

        /// <summary>
        /// 是否默认图
        /// </summary>
        private bool m_IsDefault;

        /// <summary>
        /// 透明度
        /// </summary>
        private double m_Ufts;

        /// <summary>
        /// 图片类型
        /// </summary>
        private string m_ImageType;

        /// <summary>
        /// 图片存放路径
        /// </summary>
        private string m_pathName;
         
         /// <summary>
        /// 图片自定义后缀
        /// </summary>
        private string suffixName;

         /// <summary>
        /// 图片使用默认设置时的自定义后缀
        /// </summary>
        private string defaultSuffixName;

         /// <summary>
         /// 链接地址
         /// </summary>
        private string linkAddress;
        #endregion

        # region public 属性
        /// <summary>
        /// 编号
        /// </summary>
        public string Id
        {
            get { return m_Id; }
            set { m_Id = value; }
        }

        /// <summary>
        /// 图片名称
        /// </summary>
        public string ImageName
        {
            get { return m_ImageName; }
            set { m_ImageName = value; }
        }

        /// <summary>
        /// 图片
        /// </summary>
        public byte[] Image
        {
            get { return m_Image; }
            set { m_Image = value; }
        }

        /// <summary>
        /// 默认图片，主要用于Web端Logo的恢复默认图片
        /// </summary>
        public byte[] DefaultImage
        {
            get { return m_DefaultImage; }
            set { m_DefaultImage = value; }
        }

        /// <summary>
        /// 图宽、单位象素
        /// </summary>
        public int Width
        {
            get { return m_Width; }
            set { m_Width = value; }
        }

        /// <summary>
        /// 图高、单位象素
        /// </summary>
        public int Height
        {
            get { return m_Height; }
            set { m_Height = value; }
        }

        /// <summary>
        /// 图片格式
        /// </summary>
        public string ImageFormat
        {
            get { return m_ImageFormat; }
            set { m_ImageFormat = value; }
        }

        /// <summary>
        /// Web端标记、此图用于/非Web端，此图用于web端，两端通用
        /// </summary>
        public int IsWeb
        {
            get { return m_IsWeb; }
            set { m_IsWeb = value; }
        }

        /// <summary>
        /// 可见标记
        /// </summary>
        public bool IsVisibe
        {
            get { return m_IsVisibe; }
            set { m_IsVisibe = value; }
        }

        /// <summary>
        /// 是否默认图
        /// </summary>
        public bool IsDefault
        {
            get { return m_IsDefault; }
            set { m_IsDefault = value; }
        }

        /// <summary>
        /// 透明度
        /// </summary>
        public double Ufts
        {
            get { return m_Ufts; }
            set { m_Ufts = value; }
        }

        /// <summary>
        /// 图片类型
        /// </summary>
        public string ImageType
        {
            get { return m_ImageType; }
            set { m_ImageType = value; }
        }

        /// <summary>
        /// 图片存放路径
        /// </summary>
        public string PathName
        {
            get { return m_pathName; }
            set { m_pathName = value; }
        }

        /// <summary>
        /// 图片自定义后缀
        /// </summary>
        public string SuffixName
        {
            get { return suffixName; }
            set { suffixName = value; }
        }

        /// <summary>
        /// 图片使用默认设置时的自定义后缀
        /// </summary>
        public string DefaultSuffixName
        {
            get { return defaultSuffixName; }
            set { defaultSuffixName = value; }
        }

        /// <summary>
        /// 链接地址
        /// </summary>
        public string LinkAddress
        {
            get { return linkAddress; }
            set { linkAddress = value; }
        }
        #endregion
    }
}
