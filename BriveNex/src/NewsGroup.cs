/*
 * Holds one row of the News_Group table as an entity derived from Entity, with each column wrapped
 * in a StringType or IntType object. Every field is created along with the object, so a property
 * read before any assignment returns a default wrapper rather than null, and each setter swaps in
 * a whole new wrapper.
 */
namespace BriveNex
{
    /// <summary>
    /// 实体类NewsGroup （News_Group 表）
    /// </summary>
    public class NewsGroup : Entity
    {
        /// <summary>
        /// String-typed columns; the bracketed type in each property's summary records the column's
        /// database type, such as nChar or char.
        /// </summary>
        private StringType htmlPath = new StringType();
        private StringType unitId = new StringType();
        private StringType _gIp = new StringType();
        private StringType _gNameCode = new StringType();
        private StringType newsId = new StringType();
        /// <summary>
        /// Integer-typed columns; ForClassId and ForGroupId hold the column and site-group numbers
        /// named in their summaries.
        /// </summary>
        private IntType roleId = new IntType();
        private IntType hits = new IntType();
        private IntType property = new IntType();
        private IntType forClassId = new IntType();
        private IntType forGroupId = new IntType();

        /// <summary>
        /// (nChar) 静态页路径
        /// </summary>
        public StringType HtmlPath
        {
            get { return htmlPath; }
            // Assigning replaces the wrapper reference, so an object taken earlier from the getter
            // is no longer the one this entity holds.
            set { htmlPath = value; }
        }
        /// <summary>
        /// (nChar) 
        /// </summary>
        public StringType UnitId
        {
            get { return unitId; }
            set { unitId = value; }
        }
        /// <summary>
        /// (char) 操作IP
        /// </summary>
        public StringType gIp
        {
            get { return _gIp; }
            set { _gIp = value; }
        }
        /// <summary>
        /// (nChar) 操作人
        /// </summary>
        public StringType gNameCode
        {
            get { return _gNameCode; }
            set { _gNameCode = value; }
        }
        /// <summary>
        /// (nChar) 新闻唯一标识码
        /// </summary>
        public StringType NewsId
        {
            get { return newsId; }
            set { newsId = value; }
        }
        /// <summary>
        /// (Int) 
        /// </summary>
        public IntType RoleId
        {
            get { return roleId; }
            set { roleId = value; }
        }
        /// <summary>
        /// (Int) 点击数
        /// </summary>
        public IntType Hits
        {
            get { return hits; }
            set { hits = value; }
        }
        /// <summary>
        /// (Int) 
        /// </summary>
        public IntType Property
        {
            get { return property; }
            set { property = value; }
        }
        /// <summary>
        /// (Int) 栏目
        /// </summary>
        public IntType ForClassId
        {
            get { return forClassId; }
            set { forClassId = value; }
        }
        /// <summary>
        /// (Int) 网站组
        /// </summary>
        public IntType ForGroupId
        {
            get { return forGroupId; }
            set { forGroupId = value; }
        }
    }
}
