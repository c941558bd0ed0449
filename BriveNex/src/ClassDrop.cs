// 从数据库表中生成实体类。
namespace BriveNex
{
	/// <summary>
	/// An Entity whose fields all start as new IntType or StringType instances, so reads return a
	/// value object rather than null unless a caller assigns null. The setters store whatever they
	/// receive, with no checks.
	/// </summary>
	public class ClassDrop : Entity
	{
		/// <summary>
		/// Backing field for ClassId, whose property is declared last in the class.
		/// </summary>
		private IntType classId = new IntType();

		private IntType cparentId = new IntType();
		/// <summary>
		/// 上一级分类id
		/// </summary>
		public IntType cParentId
		{
			get { return cparentId; }
			set { cparentId = value; }
		}

		private IntType corder = new IntType();
		/// <summary>
		/// 排序编号
		/// </summary>
		public IntType cOrder
		{
			get { return corder; }
			set { corder = value; }
		}

		private StringType cname = new StringType();
		/// <summary>
		/// 分类名称
		/// </summary>
		public StringType cName
		{
			get { return cname; }
			set { cname = value; }
		}

		private IntType cshows = new IntType();
		public IntType cShows
		{
			get { return cshows; }
			set { cshows = value; }
		}

		private StringType cotherUrl = new StringType();
		/// <summary>
		/// 转向链接，为空字符串
		/// </summary>
		public StringType cOtherUrl
		{
			get { return cotherUrl; }
			set { cotherUrl = value; }
		}

		/// <summary>
		/// WebGroup declares its own Title that hides this one instead of overriding it, so which
		/// value is seen depends on whether the object is referenced as ClassDrop or as WebGroup.
		/// </summary>
		private StringType _Title = new StringType();
		public StringType Title
		{
			get { return _Title; }
			set { _Title = value; }
		}

		private StringType clogo = new StringType();
		/// <summary>
		/// 栏目图片
		/// </summary>
		public StringType cLogo
		{
			get { return clogo; }
			set { clogo = value; }
		}
		/// <summary>
		/// 分类ID
		/// </summary>
		public IntType ClassId
		{
			get { return classId; }
			set { classId = value; }
		}
	}
}
