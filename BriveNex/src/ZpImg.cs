/*
 * Declares property bags for image and document records, built on WebIdInfo and on the IntType,
 * StringType, ByteType and DoubleType wrappers. ZpImg carries a class id, a caption, a name code
 * and two byte payloads. ZpOldImg extends it with more text, id and paging fields. ZpDoc is a
 * separate WebIdInfo subtype for a document. None of them has logic beyond get and set: each
 * property reads or replaces its own backing field, and each field is created with its wrapper's
 * parameterless constructor when the object is built.
 */
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Windows.Forms;
using DbHelper;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace BriveNex
{
    /// <summary>
    /// Because every backing field is initialized inline, a new ZpImg already holds a wrapper
    /// instance in each property before any caller assigns one.
    /// </summary>
    public class ZpImg : WebIdInfo
    {
        private IntType _ClassId = new IntType();
        private StringType _Caption = new StringType();
        private StringType _NameCode = new StringType(); 

        /// <summary>
        /// Two separate ByteType fields keep the thumbnail bytes and the original bytes apart.
        /// Nothing here derives one from the other, so callers fill each one themselves.
        /// </summary>
        private ByteType _BytesThumb = new ByteType();
        private ByteType _BytesOriginal = new ByteType();

        public IntType ClassId
        {
            get { return _ClassId; }
            // Setters store the given wrapper as it is, with no checks, replacing the previous
            // one.
            set { _ClassId = value; }
        }

        public StringType NameCode
        {
            get { return _NameCode; }
            set { _NameCode = value; }
        }

        public StringType Caption
        {
            get { return _Caption; }
            set { _Caption = value; }
        }

        public ByteType BytesThumb
        {
            get { return _BytesThumb; }
            set { _BytesThumb = value; }
        }

        public ByteType BytesOriginal
        {
            get { return _BytesOriginal; }
            set { _BytesOriginal = value; }
        }
    }

    /// <summary>
    /// ZpOldImg inherits ClassId, NameCode, Caption and both byte payloads from ZpImg and adds the
    /// fields below.
    /// </summary>
    public class ZpOldImg : ZpImg
    { 
        private StringType _Content = new StringType();
        private StringType _Hyzz = new StringType();
         private StringType _gIp = new StringType();
        /// <summary>
        /// _gNameCode is stored apart from the inherited NameCode, so setting one leaves the other
        /// unchanged.
        /// </summary>
        private StringType _gNameCode = new StringType();
        private IntType _RoleId = new IntType();

        /// <summary>
        /// PageCode is an IntType here but a StringType on ZpDoc, so code that handles both classes
        /// cannot read the property the same way.
        /// </summary>
        private IntType _PageCode = new IntType();
        /// <summary>
        /// _ZpClassId is separate from the inherited ClassId. The two can hold different values,
        /// and nothing here keeps them in step.
        /// </summary>
        private IntType _ZpClassId = new IntType();
        private StringType _ZpInfoId = new StringType();
        private StringType _OldImgId = new StringType();
        public StringType ZpInfoId
        {
            get { return _ZpInfoId; }
            set { _ZpInfoId = value; }
        }

        public StringType OldImgId
        {
            get { return _OldImgId; }
            set { _OldImgId = value; }
        }

        public IntType ZpClassId
        {
            get { return _ZpClassId; }
            set { _ZpClassId = value; }
        }

        public IntType PageCode
        {
            get { return _PageCode; }
            set { _PageCode = value; }
        }



        public StringType Content
        {
            get { return _Content; }
            set { _Content = value; }
        }

        public StringType Hyzz
        {
            get { return _Hyzz; }
            set { _Hyzz = value; }
        }

        public StringType gIp
        {
            get { return _gIp; }
            set { _gIp = value; }
        }

        public IntType RoleId
        {
            get { return _RoleId; }
            set { _RoleId = value; }
        }

        public StringType gNameCode
        {
            get { return _gNameCode; }
            set { _gNameCode = value; }
        }

    }

    /// <summary>
    /// ZpDoc derives from WebIdInfo directly rather than from ZpImg, so it shares no members with
    /// the image classes beyond those WebIdInfo supplies.
    /// </summary>
    public class ZpDoc : WebIdInfo
    {
        #region
        private IntType _DocClassId = new IntType();
        private IntType _cShows = new IntType();
        private IntType _CssClass = new IntType();

        private StringType _DocId = new StringType();
        private StringType _DocName = new StringType();
        private StringType _PageCode = new StringType();
        /// <summary>
        /// PageMargin is the only DoubleType field in this file.
        /// </summary>
        private DoubleType _PageMargin = new DoubleType();
           private StringType _Author = new StringType();
        /// <summary>
        /// Three string slots here and three int slots below carry only letter suffixes; this class
        /// just stores them.
        /// </summary>
        private StringType _DocStrA = new StringType();
          private StringType _DocStrB = new StringType();
          private StringType _DocStrC = new StringType();


        private IntType _DocIntA = new IntType();
        private IntType _DocIntB = new IntType();
        private IntType _DocIntC = new IntType();
   
        /// <summary>
        /// ZpOldImg also has a RoleId. The two classes keep separate fields with no link between
        /// them.
        /// </summary>
        private IntType _RoleId = new IntType();
        /// <summary>
        /// Is2Catalog is an IntType, and nothing here limits it to particular values such as 0 or
        /// 1.
        /// </summary>
        private IntType _Is2Catalog= new IntType();

        #endregion ZPDOC

        #region
        public IntType Is2Catalog
        {
            get { return _Is2Catalog; }
            set { _Is2Catalog = value; }
        }
        public IntType RoleId
        {
            get { return _RoleId; }
            set { _RoleId = value; }
        }
        public IntType DocIntA
        {
            get { return _DocIntA; }
            set { _DocIntA = value; }
        }

        public IntType DocIntB
        {
            get { return _DocIntB; }
            set { _DocIntB = value; }
        }

        public IntType DocIntC
        {
            get { return _DocIntC; }
            set { _DocIntC = value; }
        }

        public StringType DocStrA
        {
            get { return _DocStrA; }
            set { _DocStrA = value; }
        }

        public StringType DocStrB
        {
            get { return _DocStrB; }
            set { _DocStrB = value; }
        }

        public StringType DocStrC
        {
            get { return _DocStrC; }
            set { _DocStrC = value; }
        }
       
        public StringType Author
        {
            get { return _Author; }
            set { _Author = value; }
        }
             

        public StringType PageCode
        {
            get { return _PageCode; }
            set { _PageCode = value; }
        }

        public DoubleType PageMargin
        {
            get { return _PageMargin; }
            set { _PageMargin = value; }
        }
         
        public IntType DocClassId
        {
            get { return _DocClassId; }
            set { _DocClassId = value; }
        }

        public IntType cShows
        {
            get { return _cShows; }
            set { _cShows = value; }
        }


        public IntType CssClass
        {
            get { return _CssClass; }
            set { _CssClass = value; }
        }

        public StringType DocId
        {
            get { return _DocId; }
            set { _DocId = value; }
        }

        public StringType DocName
        {
            get { return _DocName; }
            set { _DocName = value; }
        }
 
        #endregion
    }

}
