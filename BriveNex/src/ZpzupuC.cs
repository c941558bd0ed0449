/*
 * Holds one ZpzupuC record as IntType and StringType wrappers on top of WebIdInfo, with plain get
 * and set properties and no logic. Links to other records are stored as code strings, FatherCode
 * and HusbandCode, next to this record's own NameCode. Keeping those codes consistent is left to
 * the code that fills the object. Each field starts as a freshly built wrapper, and the
 * Serializable mark requires every field type to be serializable too.
 */
using System;
using System.Data.OleDb;
using DbHelper;
namespace BriveNex
{
    /// <summary>
    /// ZpzupuC:实体类
    /// </summary>
    [Serializable]
    public class ZpzupuC : WebIdInfo
    {
        private IntType _ZpClassId = new IntType();
        private IntType _WifeTypeId = new IntType();
        private IntType _ZpcIntA = new IntType();
        private IntType _ZpcIntB = new IntType();
        private IntType _ZpcIntC = new IntType();
        private IntType _ZpcIntD = new IntType();
        /// <summary>
        /// FatherCode and HusbandCode are not compared with anything here, so a wrong or missing
        /// code is stored as given.
        /// </summary>
        private StringType _FatherCode = new StringType();
        private StringType _Name = new StringType();
        private StringType _NameCode = new StringType();
        /// <summary>
        /// Id is a StringType in this class, while ZpClassId and WifeTypeId are IntType.
        /// </summary>
        private StringType _Id = new StringType();
        private StringType _AliasName = new StringType();
        private StringType _NameMemo = new StringType();
        /// <summary>
        /// Birth and Obiit are text rather than dates, so no date format is enforced on them.
        /// </summary>
        private StringType _Birth = new StringType();
        private StringType _Obiit = new StringType();
        private StringType _HusbandCode = new StringType();
        /// <summary>
        /// ZpcStrA to ZpcStrE and ZpcIntA to ZpcIntD are numbered slots whose meaning this class
        /// does not fix.
        /// </summary>
        private StringType _ZpcStrA = new StringType();
        private StringType _ZpcStrB = new StringType();
        private StringType _ZpcStrC = new StringType();
        private StringType _ZpcStrD = new StringType();
        private StringType _ZpcStrE = new StringType();
        private StringType _Bury = new StringType();
        /// <summary>
        /// IsObiit is declared apart from Obiit, and nothing here keeps the two in step; setting
        /// one leaves the other unchanged.
        /// </summary>
        private IntType _IsObiit = new IntType();
        #region Model

        public IntType IsObiit
        {
            set { _IsObiit = value; }
            get { return _IsObiit; }
        }
        public StringType Bury
        {
            set { _Bury = value; }
            get { return _Bury; }
        }
        public StringType FatherCode
        {
            set { _FatherCode = value; }
            get { return _FatherCode; }
        }
        public StringType Name
        {
            set { _Name = value; }
            get { return _Name; }
        }
        public StringType NameCode
        {
            set { _NameCode = value; }
            get { return _NameCode; }
        }
        public StringType Id
        {
            set { _Id = value; }
            get { return _Id; }
        }
        public StringType AliasName
        {
            set { _AliasName = value; }
            get { return _AliasName; }
        }
        public StringType NameMemo
        {
            set { _NameMemo = value; }
            get { return _NameMemo; }
        }
        public StringType Birth
        {
            set { _Birth = value; }
            get { return _Birth; }
        }
        public StringType Obiit
        {
            set { _Obiit = value; }
            get { return _Obiit; }
        }
        public StringType HusbandCode
        {
            set { _HusbandCode = value; }
            get { return _HusbandCode; }
        }
        public StringType ZpcStrA
        {
            set { _ZpcStrA = value; }
            get { return _ZpcStrA; }
        }
        public StringType ZpcStrB
        {
            set { _ZpcStrB = value; }
            get { return _ZpcStrB; }
        }
        public StringType ZpcStrC
        {
            set { _ZpcStrC = value; }
            get { return _ZpcStrC; }
        }
        public StringType ZpcStrD
        {
            set { _ZpcStrD = value; }
            get { return _ZpcStrD; }
        }
        public StringType ZpcStrE
        {
            set { _ZpcStrE = value; }
            get { return _ZpcStrE; }
        }
        public IntType ZpClassId
        {
            set { _ZpClassId = value; }
            get { return _ZpClassId; }
        }
        public IntType WifeTypeId
        {
            set { _WifeTypeId = value; }
            get { return _WifeTypeId; }
        }
        public IntType ZpcIntA
        {
            set { _ZpcIntA = value; }
            get { return _ZpcIntA; }
        }
        public IntType ZpcIntB
        {
            set { _ZpcIntB = value; }
            get { return _ZpcIntB; }
        }
        public IntType ZpcIntC
        {
            set { _ZpcIntC = value; }
            get { return _ZpcIntC; }
        }
        public IntType ZpcIntD
        {
            set { _ZpcIntD = value; }
            get { return _ZpcIntD; }
        }
        #endregion Model
    }
}
