/*
 * Holds one news record as a set of wrapped column values. Each public property reads and writes a
 * private field of the IntType, StringType or DateTimeType wrapper, with no checks or conversion
 * of its own. The (nChar)/(Int)-style tags in the property comments name the column type each
 * wrapper stands for. The class derives from Entity. The static IsNewsId asks DbReply for a stored
 * record by its id to tell whether a record with that id exists.
 */
using System;
using System.Data.SqlClient;

namespace BriveNex
{
    /// <summary>
    /// 实体类News 。
    /// </summary>
    public class News : Entity
    {
        /// <summary>
        /// (DateTime) 日期
        /// </summary>
        public DateTimeType gDate
        {
            get { return _gDate; }
            set { _gDate = value; }
        }
        /// <summary>
        /// (nChar) 唯一标识码
        /// </summary>
        public StringType NewsId
        {
            get { return newsId; }
            set { newsId = value; }
        }
        /// <summary>
        /// (nChar) 标志
        /// </summary>
        public StringType Caption
        {
            get { return caption; }
            set { caption = value; }
        }

        /// <summary>
        /// (xInt) 
        /// </summary>
        public IntType ZpClassId
        {
            get { return zpClassId; }
            set { zpClassId = value; }
        }

        /// <summary>
        /// (char) 
        /// </summary>
        public StringType PId
        {
            get { return pId; }
            set { pId = value; }
        }


        /// <summary>
        /// (char) 
        /// </summary>
        public StringType InIp
        {
            get { return inIp; }
            set { inIp = value; }
        }



        /// <summary>
        /// (nChar) 
        /// </summary>
        public StringType InNameCode
        {
            get { return inNameCode; }
            set { inNameCode = value; }
        }


        /// <summary>
        /// (Int) 
        /// </summary>
        public IntType EditId
        {
            get { return editId; }
            set { editId = value; }
        }

        /// <summary>
        /// (DateTime) 
        /// </summary>
        public DateTimeType Dtt
        {
            get { return dtt; }
            set { dtt = value; }
        }

        /// <summary>
        /// (nChar) 
        /// </summary>
        public StringType Title
        {
            get { return title; }
            set { title = value; }
        }
        /// <summary>
        /// (nChar) 
        /// </summary>
        public StringType Source
        {
            get { return source; }
            set { source = value; }
        }
        /// <summary>
        /// (nChar) 
        /// </summary>
        public StringType Author
        {
            get { return author; }
            set { author = value; }
        }
        /// <summary>
        /// (char) 
        /// </summary>
        public StringType DaImg
        {
            get { return daImg; }
            set { daImg = value; }
        }
        /// <summary>
        /// (char) 
        /// </summary>
        public StringType TitleImg
        {
            get { return titleImg; }
            set { titleImg = value; }
        }
        /// <summary>
        /// (char) 
        /// </summary>
        public StringType TvPath
        {
            get { return tvPath; }
            set { tvPath = value; }
        }
        /// <summary>
        /// (char) 
        /// </summary>
        public StringType aUrl
        {
            // aUrl pairs with the field aurl, which differs only in letter case; the lowercase
            // name is the private one.
            get { return aurl; }
            set { aurl = value; }
        }
        /// <summary>
        /// (nvarChar) 
        /// </summary>
        public StringType FilesPath
        {
            get { return filesPath; }
            set { filesPath = value; }
        }
        /// <summary>
        /// (ntext) 
        /// </summary>
        public StringType Content
        {
            get { return content; }
            set { content = value; }
        }

        /// <summary>
        /// (Int) 点击量
        /// </summary>
        public IntType Hit
        {
            // _Hit, _Summary and _gDate carry an underscore prefix unlike the other fields, so a
            // rename or search must cover both naming styles.
            get { return _Hit; }
            set { _Hit = value; }
        }
        /// <summary>
        /// (nChar) 摘要
        /// </summary>
        public StringType Summary
        {
            get { return _Summary; }
            set { _Summary = value; }
        }
        /// <summary>
        /// Returns true exactly when DbReply.GetNewsSingle gives back a non-null News for the id,
        /// so it loads a whole record just to test existence; any exception thrown by that lookup
        /// reaches the caller unhandled.
        /// </summary>
        public static bool IsNewsId(string newsId)
        {
            News news = DbReply.GetNewsSingle(newsId);
            // A null result is the only outcome read as "no such id"; an empty or unknown id is
            // passed to the lookup unchanged, and whatever it returns decides the answer.
            if (news == null) return false;
            return true;
        }

        #region 私有变量对象
        /// <summary>
        /// Every backing field starts as a default-constructed wrapper, so a property read on a
        /// fresh News returns that default rather than anything loaded; assigning a property
        /// replaces the stored wrapper.
        /// </summary>
        private IntType zpClassId = new IntType();
        private IntType editId = new IntType();
        private DateTimeType dtt = new DateTimeType();
        private StringType newsId = new StringType();
        private StringType caption = new StringType();
        private StringType pId = new StringType();
        private StringType inIp
            = new StringType();
        private StringType inNameCode = new StringType();
        private StringType title = new StringType();
        private StringType source = new StringType();
        private StringType author = new StringType();
        private StringType daImg =
            new StringType();
        private StringType titleImg = new StringType();
        private StringType tvPath = new StringType();
        private StringType aurl = new StringType();
        private StringType filesPath =
            new StringType();
        private StringType content = new StringType();
        /// <summary>
        /// gDate, Hit and Summary read these three fields, which get the same default start as the
        /// rest.
        /// </summary>
        private DateTimeType _gDate = new DateTimeType();
        private IntType _Hit = new IntType();
        private StringType _Summary = new StringType();
        #endregion
    }
}
