/*
 * Entity subclass holding eight StringType values, grouped as name-level, class-level and
 * document-level page or tree codes. Each property is backed by a field created when the object is
 * built, so reading any property on a new instance gives an object rather than null; a property
 * can become null only if null is passed to its setter. The class has no behaviour of its own.
 */
namespace BriveNex
{
    /// <summary>
    /// 实体类ZpPrintPage ：打印时收集的页码、图码记录
    /// </summary>
    public class ZpPrintPage : Entity
    {
        /// <summary>
        /// Each field gets its own StringType, so two ZpPrintPage objects share one only if a
        /// setter hands the same object to both.
        /// </summary>
        private StringType _NameCode = new StringType();
        private StringType _PageCode = new StringType();
        private StringType _TreeCode = new StringType();
        private StringType _ClassId = new StringType();
        private StringType _ClassPageCode = new StringType();
        private StringType _ClassTreeCode = new StringType();
        private StringType _DocId = new StringType();
        private StringType _DocPageCode = new StringType();

        public StringType NameCode
        {
            get { return _NameCode; }
            set { _NameCode = value; }
        }

        public StringType PageCode
        {
            get { return _PageCode; }
            set { _PageCode = value; }
        }

        public StringType TreeCode
        {
            get { return _TreeCode; }
            set { _TreeCode = value; }
        }

        public StringType ClassId
        {
            get { return _ClassId; }
            set { _ClassId = value; }
        }

        public StringType ClassPageCode
        {
            get { return _ClassPageCode; }
            set { _ClassPageCode = value; }
        }

        public StringType ClassTreeCode
        {
            get { return _ClassTreeCode; }
            set { _ClassTreeCode = value; }
        }

        public StringType DocId
        {
            get { return _DocId; }
            set { _DocId = value; }
        }

        public StringType DocPageCode
        {
            get { return _DocPageCode; }
            set { _DocPageCode = value; }
        }
    }
}
