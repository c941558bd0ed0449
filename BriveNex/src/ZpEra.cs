/*
 * Carries the values of one ZpEra record as IntType and StringType wrappers on top of what
 * WebIdInfo provides. It has no behavior beyond get and set. Every backing field starts as a newly
 * constructed wrapper when the object is created, and each setter replaces that wrapper with the
 * one passed in. Because the class is marked Serializable, any field type added here must also be
 * serializable, or serializing the object fails.
 */
using System;
using System.Data.OleDb;
using DbHelper;
namespace BriveNex
{
    /// <summary>
    /// 数据实体类：ZpEra
    /// </summary>
    [Serializable]
    public class ZpEra : WebIdInfo
    {
        /// <summary>
        /// ZpClassId and EraNumber are the named integer values, while ZpeIntA to ZpeIntC are
        /// numbered slots whose use this class does not fix.
        /// </summary>
        private IntType _ZpClassId = new IntType();
        private IntType _EraNumber = new IntType();
        private IntType _ZpeIntA = new IntType();
        private IntType _ZpeIntB = new IntType();
        private IntType _ZpeIntC = new IntType();
        private StringType _ZpeStrA = new StringType();
        private StringType _ZpeStrB = new StringType();
        private StringType _ZpeStrC = new StringType();
        /// <summary>
        /// The Generation and HangEra groups each hold a base value plus A, B and C variants, all
        /// as StringType. This class sets no rule linking a base value to its variants.
        /// </summary>
        private StringType _Generation = new StringType();
        private StringType _GenerationA = new StringType();
        private StringType _GenerationB = new StringType();
        private StringType _GenerationC = new StringType();
        private StringType _Era = new StringType();
        private StringType _HangEraA = new StringType();
        private StringType _HangEraB = new StringType();
        private StringType _HangEraC = new StringType();

        #region Model

        public StringType Generation
        {
            set { _Generation = value; }
            get { return _Generation; }
        }
        public StringType GenerationA
        {
            set { _GenerationA = value; }
            get { return _GenerationA; }
        }
        public StringType GenerationB
        {
            set { _GenerationB = value; }
            get { return _GenerationB; }
        }
        public StringType GenerationC
        {
            set { _GenerationC = value; }
            get { return _GenerationC; }
        }
        public StringType Era
        {
            set { _Era = value; }
            get { return _Era; }
        }
        public StringType HangEraA
        {
            set { _HangEraA = value; }
            get { return _HangEraA; }
        }
        public StringType HangEraB
        {
            set { _HangEraB = value; }
            get { return _HangEraB; }
        }
        public StringType HangEraC
        {
            set { _HangEraC = value; }
            get { return _HangEraC; }
        }
        public IntType EraNumber
        {
            set { _EraNumber = value; }
            get { return _EraNumber; }
        }
        public IntType ZpClassId
        {
            set { _ZpClassId = value; }
            get { return _ZpClassId; }
        }
        public IntType ZpeIntA
        {
            set { _ZpeIntA = value; }
            get { return _ZpeIntA; }
        }
        public IntType ZpeIntB
        {
            set { _ZpeIntB = value; }
            get { return _ZpeIntB; }
        }
        public IntType ZpeIntC
        {
            set { _ZpeIntC = value; }
            get { return _ZpeIntC; }
        }
        public StringType ZpeStrA
        {
            set { _ZpeStrA = value; }
            get { return _ZpeStrA; }
        }
        public StringType ZpeStrB
        {
            set { _ZpeStrB = value; }
            get { return _ZpeStrB; }
        }
        public StringType ZpeStrC
        {
            set { _ZpeStrC = value; }
            get { return _ZpeStrC; }
        }
        #endregion Model
    }
}
