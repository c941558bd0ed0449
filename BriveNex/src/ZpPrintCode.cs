namespace BriveNex
{
    /// <summary>
    /// 打印目录用到的代码
    /// </summary>
    public class ZpPrintCode
    {
        /// <summary>
        /// 资料打印类型，与 print_group.PrintType 及 EnumPrintType 一致
        /// </summary>
        public enum ZlPrintType
        {
            /// <summary>空白纸</summary>
            Blank = 0,
            /// <summary>人才录</summary>
            Zl = 1,
            /// <summary>目录</summary>
            Mu = 2,
            /// <summary>文档正文</summary>
            Doc = 3,
            /// <summary>世代(族谱图)</summary>
            Genealogy = 4,
            /// <summary>世系表</summary>
            Pedigree = 5,
            /// <summary>索引</summary>
            Indexes = 6
        }

        /// <summary>
        /// 表序号
        /// </summary>
        public enum DataTableSize
        {
            Zero = 0,
            One = 1
        }

        /// <summary>
        /// 目录条目类型：Zero 普通条目，One 一级条目，Father 分类标题
        /// </summary>
        public enum CatalogType
        {
            Zero = 0,
            One = 1,
            Father = 2
        }
    }
}
