/*
 * Holds one ZpZpInfo record as a flat set of IntType, StringType and DateTimeType wrappers added
 * to what WebIdInfo provides. It contains no queries and no checks, so any reading, saving or
 * validation happens in the code that fills or reads these properties. Every field is initialized
 * with a new wrapper when the object is built, and each setter swaps in the wrapper it is given.
 * The Serializable mark means every field type must be serializable as well.
 */
using System;
using System.Data.OleDb;
using DbHelper;
namespace BriveNex
{
    /// <summary>
    /// ZpZpInfo:实体类
    /// </summary>
    [Serializable]
    public class ZpZpInfo : WebIdInfo
    {
        #region Model
        /// <summary>
        /// Five integer identifiers; this class does not check that any of them refers to an
        /// existing row.
        /// </summary>
        private IntType _ZpClassId = new IntType();
        private IntType _XsClassId = new IntType();
        private IntType _CountyClassId = new IntType();
        private IntType _DynastyId = new IntType();
        private IntType _RoleId = new IntType();
        /// <summary>
        /// Width and Height are stored as given; nothing here keeps them positive or ties them to a
        /// file.
        /// </summary>
        private IntType _Width = new IntType();
        private IntType _Height = new IntType();
        private StringType _Ancester = new StringType();
        /// <summary>
        /// ZpInfoId is a StringType, so it holds text rather than a number, unlike the IntType
        /// identifiers above.
        /// </summary>
        private StringType _ZpInfoId = new StringType();
        private StringType _Tel = new StringType();
        /// <summary>
        /// gNameCode is kept beside Name as a separate value; nothing in this class derives one
        /// from the other.
        /// </summary>
        private StringType _gNameCode = new StringType();
        private StringType _Name = new StringType();
        private StringType _FilePath = new StringType();
        private StringType _Geneal = new StringType();
        private StringType _Author = new StringType();
        private StringType _Address = new StringType();
        /// <summary>
        /// OldDate and EditDate are held as StringType text, so they are not parsed or compared as
        /// dates here, unlike AddDate below.
        /// </summary>
        private StringType _OldDate = new StringType();
        private StringType _SaveAdd = new StringType();
        private StringType _EditDate = new StringType();
        private StringType _InfoMemo = new StringType();
        /// <summary>
        /// LangTwopage, LangOld and LangPrint are IntType values with no range imposed by this
        /// class.
        /// </summary>
        private IntType _LangTwopage = new IntType();
        private IntType _LangOld = new IntType();
        private IntType _LangPrint = new IntType();
        /// <summary>
        /// Nothing in this class changes cShows, TotalMarks or Hits; only their setters replace
        /// them.
        /// </summary>
        private IntType _cShows = new IntType();
        private IntType _FileClassId = new IntType();
        private IntType _TotalMarks = new IntType();
        private IntType _Hits = new IntType();
        /// <summary>
        /// ZpiIntA to ZpiIntD and ZpiStrA to ZpiStrE are numbered slots whose meaning this class
        /// does not fix.
        /// </summary>
        private IntType _ZpiIntA = new IntType();
        private IntType _ZpiIntB = new IntType();
        private IntType _ZpiIntC = new IntType();
        private IntType _ZpiIntD = new IntType();
        /// <summary>
        /// AddDate is the only field held in a DateTimeType wrapper.
        /// </summary>
        private DateTimeType _AddDate = new DateTimeType();
        /// <summary>
        /// Hall, SettleMents, Migrate and Celebrity are free text with no length or format rule in
        /// this class.
        /// </summary>
        private StringType _Hall = new StringType();
        private StringType _SettleMents = new StringType();
        private StringType _Migrate = new StringType();
        private StringType _Celebrity = new StringType();
        private StringType _ZpiStrA = new StringType();
        private StringType _ZpiStrB = new StringType();
        private StringType _ZpiStrC = new StringType();
        private StringType _ZpiStrD = new StringType();
        private StringType _ZpiStrE = new StringType();

        /// <summary>
        /// The setter stores the wrapper as passed, replacing the one created with the object.
        /// </summary>
        public DateTimeType AddDate
        {
            set { _AddDate = value; }
            get { return _AddDate; }
        }
        public StringType Hall
        {
            set { _Hall = value; }
            get { return _Hall; }
        }
        public StringType SettleMents
        {
            set { _SettleMents = value; }
            get { return _SettleMents; }
        }
        public StringType Migrate
        {
            set { _Migrate = value; }
            get { return _Migrate; }
        }
        public StringType Celebrity
        {
            set { _Celebrity = value; }
            get { return _Celebrity; }
        }
        public StringType ZpiStrA
        {
            set { _ZpiStrA = value; }
            get { return _ZpiStrA; }
        }
        public StringType ZpiStrB
        {
            set { _ZpiStrB = value; }
            get { return _ZpiStrB; }
        }
        public StringType ZpiStrC
        {
            set { _ZpiStrC = value; }
            get { return _ZpiStrC; }
        }
        public StringType ZpiStrD
        {
            set { _ZpiStrD = value; }
            get { return _ZpiStrD; }
        }
        public StringType ZpiStrE
        {
            set { _ZpiStrE = value; }
            get { return _ZpiStrE; }
        }
        public IntType LangTwopage
        {
            set { _LangTwopage = value; }
            get { return _LangTwopage; }
        }
        public IntType LangOld
        {
            set { _LangOld = value; }
            get { return _LangOld; }
        }
        public IntType LangPrint
        {
            set { _LangPrint = value; }
            get { return _LangPrint; }
        }
        public IntType cShows
        {
            set { _cShows = value; }
            get { return _cShows; }
        }
        public IntType FileClassId
        {
            set { _FileClassId = value; }
            get { return _FileClassId; }
        }
        public IntType TotalMarks
        {
            set { _TotalMarks = value; }
            get { return _TotalMarks; }
        }
        public IntType Hits
        {
            set { _Hits = value; }
            get { return _Hits; }
        }
        public IntType ZpiIntA
        {
            set { _ZpiIntA = value; }
            get { return _ZpiIntA; }
        }
        public IntType ZpiIntB
        {
            set { _ZpiIntB = value; }
            get { return _ZpiIntB; }
        }
        public IntType ZpiIntC
        {
            set { _ZpiIntC = value; }
            get { return _ZpiIntC; }
        }
        public IntType ZpiIntD
        {
            set { _ZpiIntD = value; }
            get { return _ZpiIntD; }
        }
        public IntType ZpClassId
        {
            set { _ZpClassId = value; }
            get { return _ZpClassId; }
        }
        public IntType XsClassId
        {
            set { _XsClassId = value; }
            get { return _XsClassId; }
        }
        public IntType CountyClassId
        {
            set { _CountyClassId = value; }
            get { return _CountyClassId; }
        }
        public IntType DynastyId
        {
            set { _DynastyId = value; }
            get { return _DynastyId; }
        }
        public IntType RoleId
        {
            set { _RoleId = value; }
            get { return _RoleId; }
        }
        public IntType Width
        {
            set { _Width = value; }
            get { return _Width; }
        }
        public IntType Height
        {
            set { _Height = value; }
            get { return _Height; }
        }
        public StringType Ancester
        {
            set { _Ancester = value; }
            get { return _Ancester; }
        }
        public StringType ZpInfoId
        {
            set { _ZpInfoId = value; }
            get { return _ZpInfoId; }
        }
        public StringType Tel
        {
            set { _Tel = value; }
            get { return _Tel; }
        }
        public StringType gNameCode
        {
            set { _gNameCode = value; }
            get { return _gNameCode; }
        }
        public StringType Name
        {
            set { _Name = value; }
            get { return _Name; }
        }
        /// <summary>
        /// FilePath is only stored; this class neither opens nor checks the path.
        /// </summary>
        public StringType FilePath
        {
            set { _FilePath = value; }
            get { return _FilePath; }
        }
        public StringType Geneal
        {
            set { _Geneal = value; }
            get { return _Geneal; }
        }
        public StringType Author
        {
            set { _Author = value; }
            get { return _Author; }
        }
        public StringType Address
        {
            set { _Address = value; }
            get { return _Address; }
        }
        public StringType OldDate
        {
            set { _OldDate = value; }
            get { return _OldDate; }
        }
        public StringType SaveAdd
        {
            set { _SaveAdd = value; }
            get { return _SaveAdd; }
        }
        public StringType EditDate
        {
            set { _EditDate = value; }
            get { return _EditDate; }
        }
        public StringType InfoMemo
        {
            set { _InfoMemo = value; }
            get { return _InfoMemo; }
        }
        #endregion Model
    }
}
