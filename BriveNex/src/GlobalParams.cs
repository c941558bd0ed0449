/*
 * Holds one shared, process-wide set of settings and current-selection values, reached through the
 * static Instance property, which creates the object on first use and returns that same object
 * afterwards. Every property is a plain pass-through to its backing field, with no checks or side
 * effects, so whatever one caller writes is exactly what the next caller reads. Callers that need
 * a value other than the field default must assign it before anything reads it.
 */
using System;
using System.Collections.Generic;

namespace BriveNex
{
    /// <summary>
    /// No constructor is declared, so the compiler's public parameterless one exists; an object
    /// made with new has its own fields and shares nothing with Instance.
    /// </summary>
    public class GlobalParams
    {
        /// <summary>
        /// Backing store for Instance; stays null until the first read of Instance.
        /// </summary>
        private static GlobalParams instance;
        private string _UserName = "";
        private string _UserMemberId = "";
        /// <summary>
        /// Identifier-like values are kept as strings, and a few of them start as "0" rather than
        /// empty, so code reading them before any assignment gets "0".
        /// </summary>
        private string _allclassId = "0";
        private string _StartTreeID = "";
        private string _ZpName = "";
        private string _ZpEraNumber = "";
        private string _ZpFather = "";
        private string _ZpFatherCode = "";
        private string _ZpNameCode = "";
        private string _ZpHusbandCode = "";

        private string _ZpClassId = "";
        private string _ZpHangmemo = "";
        private string _ZpReadFile = "";
        /// <summary>
        /// The numeric defaults here apply until a caller overwrites them through the matching
        /// property.
        /// </summary>
        private int _PrintNumber = 20;
        private int _SysUser = 1;
        private int _ZpUserRole = 1;
        /// <summary>
        /// Evaluated when the object is constructed, so on the shared object it records the time
        /// Instance was first read, not program start.
        /// </summary>
        private DateTime _LastDate = DateTime.Now;
        private int _MaxNumber = 1000;
        private string _ZpFamilyId="100";
        private string _ZpWifeTypeId="1";
        private string _ZpCurrClassId = "0";
        private string _FormGifMsgText = "";
        private string _FormPrintGroupId = "";
        /// <summary>
        /// No initializer, so ZpCommList returns null until a list is assigned.
        /// </summary>
        private List<string> _ZpCommList;
        private bool _PageBack=false;
        private bool _Message = false;
        private bool _IsWeb = true;
        /// <summary>
        /// Likewise null until assigned through SaveGenealImg.
        /// </summary>
        private System.Drawing.Image _SaveGenealImg;

        /// <summary>
        /// Lazily creates the shared object; all later reads return that same reference, so its
        /// field values persist for the life of the process.
        /// </summary>
        public static GlobalParams Instance
        {
            get
            {
                // Only the first read sees null here; from then on the existing object is returned
                // unchanged.
                if (instance == null)
                {
                    instance = new GlobalParams();
                }

                return instance;
            }
        }
        /// <summary>
        /// 是否web端
        /// </summary>
        public bool IsWeb
        {
            get
            {
                // Starts true, so code branching on IsWeb takes the web path unless something sets
                // it to false.
                return _IsWeb;
            }

            set
            {
                _IsWeb = value;
            }
        }
        /// <summary>
        /// 纵横图打印表头 
        /// </summary>
        public string FormPrintGroupId
        {
            get
            {
                return _FormPrintGroupId;
            }

            set
            {
                _FormPrintGroupId = value;
            }
        }

        /// <summary>
        /// Plain text slot with no documented use; it starts empty and holds whatever was last
        /// assigned.
        /// </summary>
        public string FormGifMsgText
        {
            get
            {
                return _FormGifMsgText;
            }

            set
            {
                _FormGifMsgText = value;
            }
        }
        /// <summary>
        /// 需要导出的图形
        /// </summary>
        public System.Drawing.Image SaveGenealImg
        {
            get
            {
                return _SaveGenealImg;
            }

            set
            {
                _SaveGenealImg = value;
            }
        }

        /// <summary>
        /// 常用号列表
        /// </summary>
        public List<string> ZpCommList
        {
            get
            {
                // Returns the stored list reference itself, so adding to or removing from it
                // changes what every other caller sees.
                return _ZpCommList;
            }

            set
            {
                // Replaces the whole list reference; null is accepted and later reads then return
                // null.
                _ZpCommList = value;
            }
        }

        /// <summary>
        /// 辈分ID
        /// </summary>
        public string ZpCurrClassId
        {
            get
            {
                return _ZpCurrClassId;
            }

            set
            {
                _ZpCurrClassId = value;
            }
        }
        /// <summary>
        /// 安置配偶，第二种树型的家系文件的根
        /// </summary>
        public string ZpFamilyId
        {
            get
            {
                return _ZpFamilyId;
            }

            set
            {
                // Starts as "100"; the setter stores any string, including null or empty, without
                // checking.
                _ZpFamilyId = value;
            }
        }
        /// <summary>
        /// 第二种树型的家系文件的根ID
        /// </summary>
        public string ZpWifeTypeId
        {
            get
            {
                return _ZpWifeTypeId;
            }

            set
            {
                // Starts as "1" and, like the other setters, keeps the last value written.
                _ZpWifeTypeId = value;
            }
        }
        /// <summary>
        /// 权限
        /// </summary>
        public int ZpUserRole
        {
            get
            {
                return _ZpUserRole;
            }

            set
            {
                _ZpUserRole = value;
            }
        }
        /// <summary>
        /// 星期限制的数字
        /// </summary>
        public int MaxNumber
        {
            get
            {
                return _MaxNumber;
            }

            set
            {
                // Starts at 1000; any int is stored as given, including zero or negative values.
                _MaxNumber = value;
            }
        }
        /// <summary>
        /// 登出时间
        /// </summary>
        public DateTime LastDate
        {
            get
            {
                return _LastDate;
            }

            set
            {
                // Overwrites the construction-time timestamp; nothing here updates it again
                // automatically.
                _LastDate = value;
            }
        }
        /// <summary>
        /// 系统用户
        /// </summary>
        public int SysUser
        {
            get
            {
                return _SysUser;
            }

            set
            {
                _SysUser = value;
            }
        }
        /// <summary>
        /// 打印份数
        /// </summary>
        public int PrintNumber
        {
            get
            {
                return _PrintNumber;
            }

            set
            {
                // Starts at 20; the value is stored as given, with no range applied.
                _PrintNumber = value;
            }
        }
        /// <summary>
        /// 导航返回上级
        /// </summary>
        public bool PageBack
        {
            get
            {
                return _PageBack;
            }

            set
            {
                // A plain flag, false until set; clearing it again is left to the callers.
                _PageBack = value;
            }
        }
        /// <summary>
        /// 提示正在读取
        /// </summary>
        public bool Message
        {
            get
            {
                return _Message;
            }

            set
            {
                _Message = value;
            }
        }
        /// <summary>
        /// 准备读取修改的数据
        /// </summary>
        public string ZpReadFile
        {
            get
            {
                return _ZpReadFile;
            }

            set
            {
                // Starts empty; an empty string and a never-set value look the same to readers.
                _ZpReadFile = value;
            }
        }

        /// <summary>
        /// 辈分ID
        /// </summary>
        public string ZpClassId
        {
            get
            {
                return _ZpClassId;
            }

            set
            {
                // Kept separately from ZpCurrClassId, so writing one leaves the other unchanged.
                _ZpClassId = value;
            }
        }

        /// <summary>
        /// Like the Zp string properties below, starts as an empty string and returns the last
        /// value assigned.
        /// </summary>
        public string ZpHangmemo
        {
            get
            {
                return _ZpHangmemo;
            }

            set
            {
                _ZpHangmemo = value;
            }
        }

        public string ZpEraNumber
        {
            get
            {
                return _ZpEraNumber;
            }

            set
            {
                _ZpEraNumber = value;
            }
        }

        public string ZpName
        {
            get
            {
                return _ZpName;
            }

            set
            {
                _ZpName = value;
            }
        }

        public string ZpFather
        {
            get
            {
                return _ZpFather;
            }

            set
            {
                _ZpFather = value;
            }
        }

        public string ZpFatherCode
        {
            get
            {
                return _ZpFatherCode;
            }

            set
            {
                _ZpFatherCode = value;
            }
        }

        public string ZpNameCode
        {
            get
            {
                return _ZpNameCode;
            }

            set
            {
                _ZpNameCode = value;
            }
        }

        public string ZpHusbandCode
        {
            get
            {
                return _ZpHusbandCode;
            }

            set
            {
                // Stored as given; no link to ZpNameCode or ZpFatherCode is kept, so each must be
                // set on its own.
                _ZpHusbandCode = value;
            }
        }

        public string UserName
        {
            get
            {
                return _UserName;
            }

            set
            {
                _UserName = value;
            }
        }

        public string UserMemberId
        {
            get
            {
                return _UserMemberId;
            }

            set
            {
                // Starts empty, so reading it before any assignment gives an empty string rather
                // than null.
                _UserMemberId = value;
            }
        }

        public string allclassId
        {
            get
            {
                return _allclassId;
            }

            set
            {
                // Starts as "0", unlike the empty defaults of most other string properties.
                _allclassId = value;
            }
        }

        public string StartTreeID
        {
            get
            {
                return _StartTreeID;
            }

            set
            {
                // Starts empty; whatever string is assigned, null included, is returned as is.
                _StartTreeID = value;
            }
        }
    }

}
