/*
 * Holds the data of one part as a flat set of typed values: strings for identifiers, names, title,
 * fonts and color, integers for flags and modes, and doubles for position, size, spacing and
 * scale. Each value sits in a private field of a wrapper type and is reached through a property
 * that reads or replaces it without any checks. The class adds no methods beyond what it inherits
 * from WebIdInfo. Every field is constructed at declaration, so a new instance already holds a
 * value in each slot before any setter runs.
 */
namespace BriveNex
{
    /// <summary>
    /// Inherits from WebIdInfo, so any identity members or behavior come from that base; this class
    /// only adds values to it.
    /// </summary>
    public class ZpDocPart : WebIdInfo
    {
        #region Model
        /// <summary>
        /// Field order here differs from the order of the properties below; when adding a value,
        /// add both a private field with its initializer and a property pointing at it.
        /// </summary>
        private IntType _cShows = new IntType();
        private IntType _CssClass = new IntType();
        private StringType _DocId = new StringType();
        private StringType _PartId = new StringType();
        private StringType _PartName = new StringType();
        private StringType _Title = new StringType();
        private StringType _Fonts = new StringType();
        private StringType _FontColor = new StringType();
        /// <summary>
        /// Three string slots with letter suffixes A to C; the same pattern repeats for integers
        /// and doubles further down, giving three generic slots of each type.
        /// </summary>
        private StringType _DocPartStrA = new StringType();
        private StringType _DocPartStrB = new StringType();
        private StringType _DocPartStrC = new StringType();
        private IntType _PartDock = new IntType();
        private IntType _TextType = new IntType();
        private IntType _Align = new IntType();
        /// <summary>
        /// Unit is a double wrapper even though it sits among the integer fields.
        /// </summary>
        private DoubleType _Unit = new DoubleType();
        private IntType _Position = new IntType();
        private IntType _Shape = new IntType();
        private IntType _Bold = new IntType();
        private IntType _Italic = new IntType();
        private IntType _Underlined = new IntType();
        private IntType _JSFont = new IntType();
        private IntType _Rotation = new IntType();
        private IntType _Alpha = new IntType();
        private IntType _TextLR = new IntType();
        private IntType _DocPartIntA = new IntType();
        private IntType _DocPartIntB = new IntType();
        private IntType _DocPartIntC = new IntType();
        /// <summary>
        /// Placement and size are held as doubles, so fractional coordinates are kept here rather
        /// than rounded.
        /// </summary>
        private DoubleType _PartTop = new DoubleType();
        private DoubleType _PartLeft = new DoubleType();
        private DoubleType _PartRight = new DoubleType();
        private DoubleType _PartWidth = new DoubleType();
        private DoubleType _PartHeight = new DoubleType();
        private DoubleType _FontSize = new DoubleType();
        private DoubleType _Indent = new DoubleType();
        private DoubleType _RowMargin = new DoubleType();
        private DoubleType _FontMargin = new DoubleType();
        private DoubleType _Before = new DoubleType();
        private DoubleType _After = new DoubleType();
        private DoubleType _BoxMargin = new DoubleType();
        private DoubleType _DocPartFloatA = new DoubleType();
        private DoubleType _DocPartFloatB = new DoubleType();
        private DoubleType _DocPartFloatC = new DoubleType();

        /// <summary>
        /// Each property reads and replaces its backing field directly with no validation or
        /// conversion, so whatever is assigned is exactly what the next read returns.
        /// </summary>
        public IntType DocPartIntA { get => _DocPartIntA; set => _DocPartIntA = value; }
        public IntType DocPartIntB { get => _DocPartIntB; set => _DocPartIntB = value; }
        public IntType DocPartIntC { get => _DocPartIntC; set => _DocPartIntC = value; }
        public IntType Rotation { get => _Rotation; set => _Rotation = value; }
        public IntType Alpha { get => _Alpha; set => _Alpha = value; }
        public IntType TextLR { get => _TextLR; set => _TextLR = value; }
        public IntType JSFont { get => _JSFont; set => _JSFont = value; }
        public IntType cShows { get => _cShows; set => _cShows = value; }
        public IntType CssClass { get => _CssClass; set => _CssClass = value; }
        public StringType DocPartStrA { get => _DocPartStrA; set => _DocPartStrA = value; }
        public StringType DocPartStrB { get => _DocPartStrB; set => _DocPartStrB = value; }
        public StringType DocPartStrC { get => _DocPartStrC; set => _DocPartStrC = value; }
        public StringType DocId { get => _DocId; set => _DocId = value; }
        public StringType PartId { get => _PartId; set => _PartId = value; }
        public StringType PartName { get => _PartName; set => _PartName = value; }
        public StringType Title { get => _Title; set => _Title = value; }
        public StringType Fonts { get => _Fonts; set => _Fonts = value; }
        public StringType FontColor { get => _FontColor; set => _FontColor = value; }
        public IntType PartDock { get => _PartDock; set => _PartDock = value; }
        public IntType TextType { get => _TextType; set => _TextType = value; }
        public IntType Align { get => _Align; set => _Align = value; }
        public DoubleType Unit { get => _Unit; set => _Unit = value; }
        public IntType Position { get => _Position; set => _Position = value; }
        public IntType Shape { get => _Shape; set => _Shape = value; }
        public IntType Bold { get => _Bold; set => _Bold = value; }
        public IntType Italic { get => _Italic; set => _Italic = value; }
        public IntType Underlined { get => _Underlined; set => _Underlined = value; }
        /// <summary>
        /// Right and width are stored separately, and nothing in this class derives one from the
        /// other or keeps them consistent with left, so callers must set each one they use.
        /// </summary>
        public DoubleType PartTop { get => _PartTop; set => _PartTop = value; }
        public DoubleType PartLeft { get => _PartLeft; set => _PartLeft = value; }
        public DoubleType PartRight { get => _PartRight; set => _PartRight = value; }
        public DoubleType PartWidth { get => _PartWidth; set => _PartWidth = value; }
        public DoubleType PartHeight { get => _PartHeight; set => _PartHeight = value; }
        public DoubleType FontSize { get => _FontSize; set => _FontSize = value; }
        public DoubleType Indent { get => _Indent; set => _Indent = value; }
        public DoubleType RowMargin { get => _RowMargin; set => _RowMargin = value; }
        public DoubleType FontMargin { get => _FontMargin; set => _FontMargin = value; }
        public DoubleType Before { get => _Before; set => _Before = value; }
        public DoubleType After { get => _After; set => _After = value; }
        public DoubleType BoxMargin { get => _BoxMargin; set => _BoxMargin = value; }
        /// <summary>
        /// The generic float slots end the list; like every other property, each starts from the
        /// value built at declaration until a caller assigns a new one.
        /// </summary>
        public DoubleType DocPartFloatA { get => _DocPartFloatA; set => _DocPartFloatA = value; }
        public DoubleType DocPartFloatB { get => _DocPartFloatB; set => _DocPartFloatB = value; }
        public DoubleType DocPartFloatC { get => _DocPartFloatC; set => _DocPartFloatC = value; }
        #endregion Model

    }
}
