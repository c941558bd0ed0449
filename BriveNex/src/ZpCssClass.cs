/*
 * Holds one set of text formatting values as an entity derived from ClassDrop: font names and
 * colour as StringType; bold, italic, underline, alignment and JSFont as IntType; and size, indent
 * and spacing amounts as DoubleType, plus A, B and C slots of each wrapper type. Every property is
 * a plain get/set over a private field, so nothing is checked, converted or derived here, and the
 * range and meaning of each value are decided by the code that fills and reads them.
 */
using System.Web;
using System.Data.SqlClient;
using DbHelper;

namespace BriveNex
{
    /// <summary>
    /// 实体类 ZpCssClass。
    /// </summary>
    public class ZpCssClass : ClassDrop
    {
		#region Model
        /// <summary>
        /// Each field starts as a newly constructed wrapper, so a fresh instance has a value object
        /// in every slot before any setter runs.
        /// </summary>
        private StringType _Fonts = new StringType();
        private StringType _FontColor = new StringType();
        private IntType _Bold = new IntType();
        private IntType _Italic = new IntType();
        private IntType _Underlined = new IntType();
        /// <summary>
        /// FontSize through BoxMargin are DoubleType, so fractional amounts pass through as given;
        /// no unit is applied in this class.
        /// </summary>
        private DoubleType _FontSize = new DoubleType();
        private DoubleType _Indent = new DoubleType();
        private DoubleType _RowMargin = new DoubleType();
        private DoubleType _FontMargin = new DoubleType();
        private DoubleType _Before = new DoubleType();
        private DoubleType _After = new DoubleType();
        private DoubleType _BoxMargin = new DoubleType();
        private IntType _Align = new IntType();
        private IntType _JSFont = new IntType();
        /// <summary>
        /// The A, B and C slots of each wrapper type carry no meaning in this class; they are
        /// stored and returned exactly as assigned.
        /// </summary>
        private StringType _CssStrA = new StringType();
        private StringType _CssStrB = new StringType();
        private StringType _CssStrC = new StringType();
        private DoubleType _CssFloatA = new DoubleType();
        private DoubleType _CssFloatB = new DoubleType();
        private DoubleType _CssFloatC = new DoubleType();
        private IntType _CssIntA = new IntType();
        private IntType _CssIntB = new IntType();
        private IntType _CssIntC = new IntType();
        #endregion Model

		#region Method
        /// <summary>
        /// Setters assign the given wrapper to the field as a whole, replacing the initial one, and
        /// getters hand back whatever the field holds.
        /// </summary>
        public IntType CssIntA
        {
			get
			{
				return _CssIntA;
			}
			set
			{
				 _CssIntA = value;
			}
        }
        public IntType CssIntB
        {
			get
			{
				return _CssIntB;
			}
			set
			{
				 _CssIntB = value;
			}
        }
        public IntType CssIntC
        {
			get
			{
				return _CssIntC;
			}
			set
			{
				 _CssIntC = value;
			}
        }
        public  StringType Fonts
        {
			get
			{
				return _Fonts;
			}
			set
			{
				 _Fonts = value;
			}
        }
        public  StringType FontColor
        {
			get
			{
				return _FontColor;
			}
			set
			{
				 _FontColor = value;
			}
        }
        /// <summary>
        /// Bold, Italic and Underlined are IntType rather than bool, so any integer can be stored;
        /// no mapping to on or off happens here.
        /// </summary>
        public IntType Bold
        {
			get
			{
				return _Bold;
			}
			set
			{
				 _Bold = value;
			}
        }
        public IntType Italic
        {
			get
			{
				return _Italic;
			}
			set
			{
				 _Italic = value;
			}
        }
        public IntType Underlined
        {
			get
			{
				return _Underlined;
			}
			set
			{
				 _Underlined = value;
			}
        }
        public DoubleType FontSize
        {
			get
			{
				return _FontSize;
			}
			set
			{
				 _FontSize = value;
			}
        }
        public DoubleType Indent
        {
			get
			{
				return _Indent;
			}
			set
			{
				 _Indent = value;
			}
        }
        public DoubleType RowMargin
        {
			get
			{
				return _RowMargin;
			}
			set
			{
				 _RowMargin = value;
			}
        }
        public DoubleType FontMargin
        {
			get
			{
				return _FontMargin;
			}
			set
			{
				 _FontMargin = value;
			}
        }
        public DoubleType Before
        {
			get
			{
				return _Before;
			}
			set
			{
				 _Before = value;
			}
        }
        public DoubleType After
        {
			get
			{
				return _After;
			}
			set
			{
				 _After = value;
			}
        }
        public DoubleType BoxMargin
        {
			get
			{
				return _BoxMargin;
			}
			set
			{
				 _BoxMargin = value;
			}
        }
        /// <summary>
        /// Align takes any IntType value; which integers stand for which alignment is not defined
        /// in this class.
        /// </summary>
        public IntType Align
        {
			get
			{
				return _Align;
			}
			set
			{
				 _Align = value;
			}
        }
        public IntType JSFont
        {
			get
			{
				return _JSFont;
			}
			set
			{
				 _JSFont = value;
			}
        }
        public  StringType CssStrA
        {
			get
			{
				return _CssStrA;
			}
			set
			{
				 _CssStrA = value;
			}
        }
        public  StringType CssStrB
        {
			get
			{
				return _CssStrB;
			}
			set
			{
				 _CssStrB = value;
			}
        }
        public  StringType CssStrC
        {
			get
			{
				return _CssStrC;
			}
			set
			{
				 _CssStrC = value;
			}
        }
        public DoubleType CssFloatA
        {
			get
			{
				return _CssFloatA;
			}
			set
			{
				 _CssFloatA = value;
			}
        }
        public DoubleType CssFloatB
        {
			get
			{
				return _CssFloatB;
			}
			set
			{
				 _CssFloatB = value;
			}
        }
        /// <summary>
        /// CssFloatC ends the list; a new setting needs both a field in the Model region and a
        /// matching property here.
        /// </summary>
        public DoubleType CssFloatC
        {
			get
			{
				return _CssFloatC;
			}
			set
			{
				 _CssFloatC = value;
			}
        }
        #endregion Method
	}
}
