// 从数据库表中生成实体类。
namespace BriveNex
{
	/// <summary>
	/// Extends ClassDrop with site-wide settings (mail, links, text, index pages and several id
	/// strings). Each setting is a field initialised to a new StringType or IntType, so a freshly
	/// built object has a value object in every slot until a setter assigns something else.
	/// </summary>
	public class WebGroup : ClassDrop
	{
		private StringType indexUrl = new StringType();
		public StringType IndexUrl
		{
			get { return indexUrl; }
			set { indexUrl = value; }
		}

		/// <summary>
		/// The four Mail properties are independent get/set pairs with nothing tying them together,
		/// so any subset of them can be filled while the others keep their initial values.
		/// </summary>
		private StringType mailSmtp = new StringType();
		public StringType MailSmtp
		{
			get { return mailSmtp; }
			set { mailSmtp = value; }
		}

		private StringType mailFrom = new StringType();
		public StringType MailFrom
		{
			get { return mailFrom; }
			set { mailFrom = value; }
		}

		private StringType mailName = new StringType();
		public StringType MailName
		{
			get { return mailName; }
			set { mailName = value; }
		}

		private StringType mailPassword = new StringType();
		public StringType MailPassword
		{
			get { return mailPassword; }
			set { mailPassword = value; }
		}

		private StringType myMember = new StringType();
		public StringType MyMember
		{
			get { return myMember; }
			set { myMember = value; }
		}

		private StringType myLink = new StringType();
		public StringType MyLink
		{
			get { return myLink; }
			set { myLink = value; }
		}

		/// <summary>
		/// This Title hides the one declared in ClassDrop, so a WebGroup carries two independent
		/// title values. Code holding the object as ClassDrop reads and writes the base one, and
		/// code holding it as WebGroup uses this one.
		/// </summary>
		private StringType title = new StringType();
		public StringType Title
		{
			get { return title; }
			set { title = value; }
		}

		private StringType waterMarkText = new StringType();
		public StringType WaterMarkText
		{
			get { return waterMarkText; }
			set { waterMarkText = value; }
		}

		private StringType extension = new StringType();
		public StringType Extension
		{
			get { return extension; }
			set { extension = value; }
		}

		private StringType sur = new StringType();
		public StringType Sur
		{
			get { return sur; }
			set { sur = value; }
		}

		private StringType zpSur = new StringType();
		public StringType ZpSur
		{
			get { return zpSur; }
			set { zpSur = value; }
		}

		private StringType keyWords = new StringType();
		public StringType KeyWords
		{
			get { return keyWords; }
			set { keyWords = value; }
		}

		/// <summary>
		/// The setter accepts any IntType and no range is checked here, so limits on this count are
		/// left to callers.
		/// </summary>
		private IntType maxhits = new IntType();
		/// <summary>
		/// 主页单页连结最大数量
		/// </summary>
		public IntType MaxHits
		{
			get { return maxhits; }
			set { maxhits = value; }
		}

		/// <summary>
		/// WebType is kept as a bare IntType, and this class defines no set of allowed values for
		/// it.
		/// </summary>
		private IntType _WebType = new IntType();
		public IntType WebType
		{
			get { return _WebType; }
			set { _WebType = value; }
		}

		private StringType gnav = new StringType();
		public StringType gNav
		{
			get { return gnav; }
			set { gnav = value; }
		}

		private StringType glistone = new StringType();
		public StringType gListone
		{
			get { return glistone; }
			set { glistone = value; }
		}
		private StringType footDoc = new StringType();
		public StringType FootDoc
		{
			get { return footDoc; }
			set { footDoc = value; }
		}

		private StringType _Background = new StringType();
		public StringType Background
		{
			get { return _Background; }
			set { _Background = value; }
		}

		private IntType _MaxClass = new IntType();
		public IntType MaxClass
		{
			get { return _MaxClass; }
			set { _MaxClass = value; }
		}
		/// <summary>
		/// ZpWebId, CountyClassId, UnitId and MemberId hold their values as StringType, whereas the
		/// inherited ClassId and cParentId are IntType, so matching one against the other involves
		/// two different types.
		/// </summary>
		private StringType _ZpWebId = new StringType();

		public StringType ZpWebId
		{
			get { return _ZpWebId; }
			set { _ZpWebId = value; }
		}

		private StringType _DefaultIndex = new StringType();
		public StringType DefaultIndex
		{
			get { return _DefaultIndex; }
			set { _DefaultIndex = value; }
		}

		private StringType _ZpDefaultIndex = new StringType();
		public StringType ZpDefaultIndex
		{
			get { return _ZpDefaultIndex; }
			set { _ZpDefaultIndex = value; }
		}

		private StringType _CountyClassId = new StringType();
		public StringType CountyClassId
		{
			get { return _CountyClassId; }
			set { _CountyClassId = value; }
		}

		private StringType _UnitId = new StringType();
		public StringType UnitId
		{
			get { return _UnitId; }
			set { _UnitId = value; }
		}

		private StringType _MemberId = new StringType();
		public StringType MemberId
		{
			get { return _MemberId; }
			set { _MemberId = value; }
		}
	}
}
