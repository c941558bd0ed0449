/*
 * Extends WebIdInfo with a large set of stored values: ZpClassId, OldImgLikeId, OldImgPage and
 * ZpbIntA to ZpbIntD as IntType, and NameCode, ZpbStrA to ZpbStrE, Address, Post, Tel, the
 * Web-prefixed fields and several abbreviated text fields as StringType. Every property is a plain
 * get/set over a private field that starts as a newly constructed wrapper, so a fresh instance has
 * a value object in each slot. Nothing is validated, converted or derived here; meaning and
 * allowed ranges belong to the code that fills and reads these wrappers.
 */
using System.Web;
using System.Data.SqlClient;
using DbHelper;

namespace  BriveNex
{
    /// <summary>
    /// 实体类 ZpzupuB。
    /// </summary>
    public class ZpzupuB : WebIdInfo
    {
		#region Model
        /// <summary>
        /// ZpClassId has the same name and IntType as in ZpLog; nothing in this class ties the two
        /// together.
        /// </summary>
        private IntType _ZpClassId = new IntType();
        private IntType _OldImgLikeId = new IntType();
        private IntType _OldImgPage = new IntType();
        /// <summary>
        /// ZpbIntA to ZpbIntD and ZpbStrA to ZpbStrE have no meaning assigned in this class and are
        /// stored and returned as given.
        /// </summary>
        private IntType _ZpbIntA = new IntType();
        private IntType _ZpbIntB = new IntType();
        private IntType _ZpbIntC = new IntType();
        private IntType _ZpbIntD = new IntType();
        private StringType _NameCode = new StringType();
        private StringType _ZpbStrA = new StringType();
        private StringType _ZpbStrB = new StringType();
        private StringType _ZpbStrC = new StringType();
        private StringType _ZpbStrD = new StringType();
        private StringType _ZpbStrE = new StringType();
        private StringType _Address = new StringType();
        private StringType _Post = new StringType();
        private StringType _Tel = new StringType();
        /// <summary>
        /// Nati, Hyzk, Byxx, Xl and the Yj-prefixed fields are all plain StringType, so any text is
        /// kept as is; no code list or format is checked here.
        /// </summary>
        private StringType _Nati = new StringType();
        private StringType _WebEmail = new StringType();
        private StringType _WebAddress = new StringType();
        private StringType _WebLog = new StringType();
        private StringType _WebTel = new StringType();
        private StringType _Hyzk = new StringType();
        private StringType _Sex = new StringType();
        private StringType _InfoLike = new StringType();
        private StringType _Byxx = new StringType();
        private StringType _Xl = new StringType();
        private StringType _Yjgjdq = new StringType();
        private StringType _Yjqk = new StringType();
        private StringType _Yjsjj = new StringType();
        private StringType _Yjsjx = new StringType();
        #endregion Model
        #region Method
        /// <summary>
        /// Properties appear in a different order from the fields; each is matched to its field by
        /// name only, and its setter replaces the whole wrapper.
        /// </summary>
        public  StringType Address
        {
			get
			{
				return _Address;
			}
			set
			{
				 _Address = value;
			}
        }
        public  StringType Post
        {
			get
			{
				return _Post;
			}
			set
			{
				 _Post = value;
			}
        }
        public  StringType Tel
        {
			get
			{
				return _Tel;
			}
			set
			{
				 _Tel = value;
			}
        }
        public  StringType Nati
        {
			get
			{
				return _Nati;
			}
			set
			{
				 _Nati = value;
			}
        }
        /// <summary>
        /// WebEmail, WebAddress, WebLog and WebTel are plain text; no format check happens on set.
        /// </summary>
        public  StringType WebEmail
        {
			get
			{
				return _WebEmail;
			}
			set
			{
				 _WebEmail = value;
			}
        }
        public  StringType WebAddress
        {
			get
			{
				return _WebAddress;
			}
			set
			{
				 _WebAddress = value;
			}
        }
        public  StringType WebLog
        {
			get
			{
				return _WebLog;
			}
			set
			{
				 _WebLog = value;
			}
        }
        public  StringType WebTel
        {
			get
			{
				return _WebTel;
			}
			set
			{
				 _WebTel = value;
			}
        }
        public  StringType Hyzk
        {
			get
			{
				return _Hyzk;
			}
			set
			{
				 _Hyzk = value;
			}
        }
        /// <summary>
        /// Sex is a StringType rather than a coded integer, so callers decide the stored text.
        /// </summary>
        public  StringType Sex
        {
			get
			{
				return _Sex;
			}
			set
			{
				 _Sex = value;
			}
        }
        public  StringType InfoLike
        {
			get
			{
				return _InfoLike;
			}
			set
			{
				 _InfoLike = value;
			}
        }
        public  StringType Byxx
        {
			get
			{
				return _Byxx;
			}
			set
			{
				 _Byxx = value;
			}
        }
        public  StringType Xl
        {
			get
			{
				return _Xl;
			}
			set
			{
				 _Xl = value;
			}
        }
        public  StringType Yjgjdq
        {
			get
			{
				return _Yjgjdq;
			}
			set
			{
				 _Yjgjdq = value;
			}
        }
        public  StringType Yjqk
        {
			get
			{
				return _Yjqk;
			}
			set
			{
				 _Yjqk = value;
			}
        }
        public  StringType Yjsjj
        {
			get
			{
				return _Yjsjj;
			}
			set
			{
				 _Yjsjj = value;
			}
        }
        public  StringType Yjsjx
        {
			get
			{
				return _Yjsjx;
			}
			set
			{
				 _Yjsjx = value;
			}
        }
        /// <summary>
        /// NameCode is also present on ZpLog with the same type.
        /// </summary>
        public  StringType NameCode
        {
			get
			{
				return _NameCode;
			}
			set
			{
				 _NameCode = value;
			}
        }
        /// <summary>
        /// Getters here return the instance last assigned, or the one created with the field if no
        /// setter has run.
        /// </summary>
        public  StringType ZpbStrA
        {
			get
			{
				return _ZpbStrA;
			}
			set
			{
				 _ZpbStrA = value;
			}
        }
        public  StringType ZpbStrB
        {
			get
			{
				return _ZpbStrB;
			}
			set
			{
				 _ZpbStrB = value;
			}
        }
        public  StringType ZpbStrC
        {
			get
			{
				return _ZpbStrC;
			}
			set
			{
				 _ZpbStrC = value;
			}
        }
        public  StringType ZpbStrD
        {
			get
			{
				return _ZpbStrD;
			}
			set
			{
				 _ZpbStrD = value;
			}
        }
        public  StringType ZpbStrE
        {
			get
			{
				return _ZpbStrE;
			}
			set
			{
				 _ZpbStrE = value;
			}
        }
        public IntType ZpClassId
        {
			get
			{
				return _ZpClassId;
			}
			set
			{
				 _ZpClassId = value;
			}
        }
        /// <summary>
        /// OldImgLikeId and OldImgPage are stored as IntType with no check that the values refer to
        /// anything.
        /// </summary>
        public IntType OldImgLikeId
        {
			get
			{
				return _OldImgLikeId;
			}
			set
			{
				 _OldImgLikeId = value;
			}
        }
        public IntType OldImgPage
        {
			get
			{
				return _OldImgPage;
			}
			set
			{
				 _OldImgPage = value;
			}
        }
        public IntType ZpbIntA
        {
			get
			{
				return _ZpbIntA;
			}
			set
			{
				 _ZpbIntA = value;
			}
        }
        public IntType ZpbIntB
        {
			get
			{
				return _ZpbIntB;
			}
			set
			{
				 _ZpbIntB = value;
			}
        }
        public IntType ZpbIntC
        {
			get
			{
				return _ZpbIntC;
			}
			set
			{
				 _ZpbIntC = value;
			}
        }
        /// <summary>
        /// ZpbIntD ends the list; adding a value needs a field in the Model region and a matching
        /// property here.
        /// </summary>
        public IntType ZpbIntD
        {
			get
			{
				return _ZpbIntD;
			}
			set
			{
				 _ZpbIntD = value;
			}
        }
		#endregion Method
    }
}
