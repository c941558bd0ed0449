/*
 * Holds one record as a set of typed property wrappers: strings as StringType, whole numbers as
 * IntType and dates as DateTimeType. Each wrapper carries its own value and default validator.
 * Every wrapper is created by a field initializer, so a new instance has no null members. The
 * getters hand out the live wrapper, whose Value holds the data, while the setters replace the
 * whole wrapper. The class adds only these members to WebIdInfo and does no data access itself.
 */
namespace BriveNex
{
    /// <summary>
    /// 数据访问类
    /// </summary>
    public class ZpzupuA : WebIdInfo
    {

        /// <summary>
        /// Number fields use IntType, whose default validator is PositiveIntValidator. IntType sets
        /// no starting value, so each begins with whatever the Property base gives it.
        /// </summary>
        private IntType _ZpClassId = new IntType();
        private IntType _CountyId = new IntType();
        private IntType _PId = new IntType();
        private IntType _EraNumber = new IntType();
        private IntType _FamilyId = new IntType();
        private IntType _RoleId = new IntType();
        private IntType _PrintId = new IntType();
        private IntType _WifeTypeId = new IntType();

        /// <summary>
        /// PageCode and TreeCode are StringType rather than IntType, so their default check is
        /// StringValidator.
        /// </summary>
        private StringType _PageCode = new StringType();
        private StringType _TreeCode = new StringType();
        private StringType _gNameCode = new StringType();
        private StringType _cName = new StringType();
        
        /// <summary>
        /// IsObiit is an IntType rather than a BoolType, so it holds a number and is checked by
        /// PositiveIntValidator.
        /// </summary>
        private IntType _IsObiit = new IntType();
        /// <summary>
        /// ZpaIntA through ZpaIntD follow the same IntType rules as the other number fields.
        /// </summary>
        private IntType _ZpaIntA = new IntType();
        private IntType _ZpaIntB = new IntType();
        private IntType _ZpaIntC = new IntType();
        private IntType _ZpaIntD = new IntType();

        /// <summary>
        /// These three dates start at 1 January 1753 through DateTimeType's constructor, the same
        /// date DateTimeValidator compares against.
        /// </summary>
        private DateTimeType _BirthNew = new DateTimeType();
        private DateTimeType _ObiitNew = new DateTimeType();
        private DateTimeType _InDate = new DateTimeType();

        /// <summary>
        /// Generation and Era hold text, while EraNumber is a separate IntType; nothing in this
        /// class keeps them in step.
        /// </summary>
        private StringType _Generation = new StringType();
        private StringType _Era = new StringType();
           
        private StringType _Father = new StringType();
        private StringType _FatherCode = new StringType();
        private StringType _Name = new StringType();
        private StringType _NameCode = new StringType();
           
        /// <summary>
        /// Id is a StringType, so StringValidator checks it as text rather than as a positive
        /// number.
        /// </summary>
        private StringType _Id = new StringType();
        private StringType _AliasName = new StringType();
        private StringType _NameMemo = new StringType();
        private StringType _ZupuMemo = new StringType();
        /// <summary>
        /// Birth and Obiit are text wrappers kept apart from BirthNew and ObiitNew; this class
        /// never copies between the string and DateTime forms.
        /// </summary>
        private StringType _Birth = new StringType();
        private StringType _Obiit = new StringType();
        private StringType _Bury = new StringType();
           
        private StringType _Branch = new StringType();
        private StringType _Clique = new StringType();
        private StringType _Hui = new StringType();
        private StringType _H = new StringType();
        private StringType _Z = new StringType();
        private StringType _Sh = new StringType();
        private StringType _Gz = new StringType();
           
        /// <summary>
        /// MotherCode, like FatherCode and HusbandCode, is held as text, not as a number.
        /// </summary>
        private StringType _Mother = new StringType();
        private StringType _MotherCode = new StringType();
        private StringType _HangEra = new StringType();
        private StringType _HangMemo = new StringType();
           
        /// <summary>
        /// Wife and Children are each a single StringType that holds one string value, not a
        /// collection.
        /// </summary>
        private StringType _Swyy = new StringType();
        private StringType _Wife = new StringType();
        private StringType _Children = new StringType();
           
        private StringType _InNameCode = new StringType();
        private StringType _InIp = new StringType();
        private StringType _HusbandCode = new StringType();
        private StringType _HusbandName = new StringType();
        /// <summary>
        /// ZpaStrA through ZpaStrE are five more StringType members with the same StringValidator
        /// default.
        /// </summary>
        private StringType _ZpaStrA = new StringType();
        private StringType _ZpaStrB = new StringType();
        private StringType _ZpaStrC = new StringType();
        private StringType _ZpaStrD = new StringType();
        private StringType _ZpaStrE = new StringType();

        /// <summary>
        /// The getter returns the live wrapper, so callers change the stored value through it. The
        /// setter swaps in a different wrapper object.
        /// </summary>
        public StringType cName
        {
            get{return _cName;}
            // Assigning null here leaves the member null, and a later access to its Value throws
            // NullReferenceException.
            set{_cName = value;}
        }
        public StringType gNameCode
        {
            get{return _gNameCode;}
            set{_gNameCode = value;}
        }
        public StringType Generation
        {
            get{return _Generation;}
            set{_Generation = value;}
        }
        public StringType Era
        {
            get{return _Era;}
            set{_Era = value;}
        }
        public StringType Father
        {
            get{return _Father;}
            set{_Father = value;}
        }
        public StringType FatherCode
        {
            get{return _FatherCode;}
            set{_FatherCode = value;}
        }
        public StringType Name
        {
            get{return _Name;}
            set{_Name = value;}
        }
        public StringType NameCode
        {
            get{return _NameCode;}
            set{_NameCode = value;}
        }
        public StringType Id
        {
            get{return _Id;}
            // The setter keeps the reference it is given, so assigning one wrapper to two records
            // makes them share a single value.
            set{_Id = value;}
        }
        public StringType AliasName
        {
            get{return _AliasName;}
            set{_AliasName = value;}
        }
        public StringType NameMemo
        {
            get{return _NameMemo;}
            set{_NameMemo = value;}
        }
        public StringType ZupuMemo
        {
            get{return _ZupuMemo;}
            set{_ZupuMemo = value;}
        }
        public StringType Birth
        {
            get{return _Birth;}
            set{_Birth = value;}
        }
        public StringType Obiit
        {
            get{return _Obiit;}
            set{_Obiit = value;}
        }
        public StringType Bury
        {
            get{return _Bury;}
            set{_Bury = value;}
        }
        public StringType Branch
        {
            get{return _Branch;}
            set{_Branch = value;}
        }
        public StringType Clique
        {
            get{return _Clique;}
            set{_Clique = value;}
        }
        public StringType Hui
        {
            get{return _Hui;}
            set{_Hui = value;}
        }
        public StringType H
        {
            get{return _H;}
            set{_H = value;}
        }
        public StringType Z
        {
            get{return _Z;}
            set{_Z = value;}
        }
        public StringType Sh
        {
            get{return _Sh;}
            set{_Sh = value;}
        }
        public StringType Gz
        {
            get{return _Gz;}
            set{_Gz = value;}
        }
        public StringType Mother
        {
            get{return _Mother;}
            set{_Mother = value;}
        }
        public StringType MotherCode
        {
            get{return _MotherCode;}
            set{_MotherCode = value;}
        }
        public StringType HangEra
        {
            get{return _HangEra;}
            set{_HangEra = value;}
        }
        public StringType HangMemo
        {
            get{return _HangMemo;}
            set{_HangMemo = value;}
        }
        public StringType Swyy
        {
            get{return _Swyy;}
            set{_Swyy = value;}
        }
        public StringType Wife
        {
            get{return _Wife;}
            set{_Wife = value;}
        }
        public StringType Children
        {
            get{return _Children;}
            set{_Children = value;}
        }
        /// <summary>
        /// InNameCode, InIp and InDate are set independently; no member here fills one from
        /// another.
        /// </summary>
        public StringType InNameCode
        {
            get{return _InNameCode;}
            set{_InNameCode = value;}
        }
        public StringType InIp
        {
            get{return _InIp;}
            set{_InIp = value;}
        }
        public StringType HusbandCode
        {
            get{return _HusbandCode;}
            set{_HusbandCode = value;}
        }
        public StringType HusbandName
        {
            get{return _HusbandName;}
            set{_HusbandName = value;}
        }
        public StringType ZpaStrA
        {
            get{return _ZpaStrA;}
            set{_ZpaStrA = value;}
        }
        public StringType ZpaStrB
        {
            get{return _ZpaStrB;}
            set{_ZpaStrB = value;}
        }
        public StringType ZpaStrC
        {
            get{return _ZpaStrC;}
            set{_ZpaStrC = value;}
        }
        public StringType ZpaStrD
        {
            get{return _ZpaStrD;}
            set{_ZpaStrD = value;}
        }
        public StringType ZpaStrE
        {
            get{return _ZpaStrE;}
            set{_ZpaStrE = value;}
        }
        /// <summary>
        /// Integer properties follow the same get-and-replace pattern. They appear in a different
        /// order from the field declarations, which has no effect.
        /// </summary>
        public IntType ZpClassId
        {
            get{return _ZpClassId;}
            set{_ZpClassId = value;}
        }
        public IntType CountyId
        {
            get{return _CountyId;}
            set{_CountyId = value;}
        }
        public IntType PId
        {
            get{return _PId;}
            set{_PId = value;}
        }
        public IntType EraNumber
        {
            get{return _EraNumber;}
            set{_EraNumber = value;}
        }
        public IntType FamilyId
        {
            get{return _FamilyId;}
            set{_FamilyId = value;}
        }
        public IntType RoleId
        {
            get{return _RoleId;}
            set{_RoleId = value;}
        }
        public IntType PrintId
        {
            get{return _PrintId;}
            set{_PrintId = value;}
        }
        public IntType WifeTypeId
        {
            get{return _WifeTypeId;}
            set{_WifeTypeId = value;}
        }
        public StringType PageCode
        {
            get{return _PageCode;}
            set{_PageCode = value;}
        }
        public StringType TreeCode
        {
            get{return _TreeCode;}
            set{_TreeCode = value;}
        }
        public IntType IsObiit
        {
            get{return _IsObiit;}
            set{_IsObiit = value;}
        }
        public IntType ZpaIntA
        {
            get{return _ZpaIntA;}
            set{_ZpaIntA = value;}
        }
        public IntType ZpaIntB
        {
            get{return _ZpaIntB;}
            set{_ZpaIntB = value;}
        }
        public IntType ZpaIntC
        {
            get{return _ZpaIntC;}
            set{_ZpaIntC = value;}
        }
        public IntType ZpaIntD
        {
            get{return _ZpaIntD;}
            set{_ZpaIntD = value;}
        }
        /// <summary>
        /// DateTime properties return wrappers already set to the 1753 start date unless a caller
        /// has changed them.
        /// </summary>
        public DateTimeType BirthNew
        {
            get{return _BirthNew;}
            set{_BirthNew = value;}
        }
        public DateTimeType ObiitNew
        {
            get{return _ObiitNew;}
            set{_ObiitNew = value;}
        }
        public DateTimeType InDate
        {
            get{return _InDate;}
            set{_InDate = value;}
        }
        
        
        
        /// <summary>
        /// Field initializers run before this constructor and before the WebIdInfo base
        /// constructor, so every wrapper already exists when the empty body runs.
        /// </summary>
        public ZpzupuA()
        { }
    }
}
