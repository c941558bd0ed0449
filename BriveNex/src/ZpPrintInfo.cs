/*
 * Holds one print record as 707 separately named StringType values: seven header values (OrderID,
 * strxs, strgeneal, strbranch, strclique, strzpclassid, strera) followed by twenty numbered slots,
 * 0 through 19. Each slot repeats the same 35 members, streraA through WifeMemoB, with the slot
 * number as a suffix. Each public property reads and writes only its own private backing field,
 * with no checks, conversions or side effects, so nothing links one value to another and callers
 * decide which slots to fill. Every backing field starts as its own new StringType, so a fresh
 * object returns a value from every getter. The class declares no methods or constructors of its
 * own.
 */
using System.Data.SqlClient;

namespace BriveNex
{
    /// <summary>
    /// 打印对象
    /// </summary>
    public class ZpPrintInfo : Entity
    {

        #region 属性集

        /// <summary>
        ///订单号
        /// </summary>
        public StringType OrderID
        {
            // Returns whatever the backing field holds. There is no lazy creation here, so the
            // value is the field initialiser's StringType unless the setter has replaced it.
            get
            {
                return _OrderID;
            }
            set
            {
                // Stores the given value as is, with no validation or copying in this class. The
                // next read of OrderID returns exactly what was assigned here.
                _OrderID = value;

            }
        }
        /// <summary>
        ///血缘
        /// </summary>
        public StringType strxs
        {
            // strxs is a header value with no slot suffix, so there is one per record rather than
            // one per slot.
            get
            {
                return _strxs;
            }
            set
            {
                _strxs = value;

            }
        }
        /// <summary>
        ///纲
        /// </summary>
        public StringType strgeneal
        {
            // Like the other header values, strgeneal is one value for the whole record; no slot
            // member reads or depends on it.
            get
            {
                return _strgeneal;
            }
            set
            {
                _strgeneal = value;

            }
        }
        /// <summary>
        ///宗
        /// </summary>
        public StringType strbranch
        {
            // strbranch is independent of strgeneal and strclique; setting one leaves the other
            // two unchanged.
            get
            {
                return _strbranch;
            }
            set
            {
                _strbranch = value;

            }
        }
        /// <summary>
        ///派
        /// </summary>
        public StringType strclique
        {
            // strclique has no slot-numbered counterpart, so one value covers all twenty slots.
            get
            {
                return _strclique;
            }
            set
            {
                _strclique = value;

            }
        }
        /// <summary>
        ///宗派类型
        /// </summary>
        public StringType strzpclassid
        {
            // strzpclassid is stored as a StringType like every other member; nothing here
            // converts it to a number or checks it against a list.
            get
            {
                return _strzpclassid;
            }
            set
            {
                _strzpclassid = value;

            }
        }
        /// <summary>
        ///时代名
        /// </summary>
        public StringType strera
        {
            // strera has no suffix and is a separate field from streraA0 through streraC19;
            // writing it changes none of the per-slot era values.
            get
            {
                return _strera;
            }
            set
            {
                _strera = value;

            }
        }
        /// <summary>
        ///时代名
        /// </summary>
        public StringType streraA0
        {
            // Slot 0 begins here. Every slot lists its 35 members in this order, from streraA
            // through WifeMemoB, and slot n ends just before streraA of slot n+1.
            get
            {
                return _streraA0;
            }
            set
            {
                _streraA0 = value;

            }
        }
        /// <summary>
        ///时代名
        /// </summary>
        public StringType streraB0
        {
            get
            {
                return _streraB0;
            }
            set
            {
                _streraB0 = value;

            }
        }
        /// <summary>
        ///时代名
        /// </summary>
        public StringType streraC0
        {
            get
            {
                return _streraC0;
            }
            set
            {
                _streraC0 = value;

            }
        }
        /// <summary>
        /// 代数
        /// </summary>
        public StringType GenerationA0
        {
            // The A, B and C variants of Generation, and likewise of strera, are three separate
            // fields; writing GenerationA0 leaves GenerationB0 and GenerationC0 unchanged.
            get
            {
                return _GenerationA0;
            }
            set
            {
                _GenerationA0 = value;

            }
        }
        /// <summary>
        /// 代数
        /// </summary>
        public StringType GenerationB0
        {
            get
            {
                return _GenerationB0;
            }
            set
            {
                _GenerationB0 = value;

            }
        }
        /// <summary>
        /// 代数
        /// </summary>
        public StringType GenerationC0
        {
            get
            {
                return _GenerationC0;
            }
            set
            {
                _GenerationC0 = value;

            }
        }
        /// <summary>
        /// 行
        /// </summary>
        public StringType line0
        {
            // line0 is stored as a StringType, not an integer, so no ordering or range is enforced
            // when a value is set.
            get
            {
                return _line0;
            }
            set
            {
                _line0 = value;

            }
        }
        /// <summary>
        /// 编号
        /// </summary>
        public StringType EntityId0
        {
            // EntityId0 is only stored; this class does not check that it is unique across slots
            // or that it matches any other slot's father0.
            get
            {
                return _EntityId0;
            }
            set
            {
                _EntityId0 = value;

            }
        }
        /// <summary>
        /// 姓名
        /// </summary>
        public StringType name0
        {
            get
            {
                return _name0;
            }
            set
            {
                _name0 = value;

            }
        }
        /// <summary>
        /// 同一代行名备注
        /// </summary>
        public StringType hangmemo0
        {
            get
            {
                return _hangmemo0;
            }
            set
            {
                _hangmemo0 = value;

            }
        }
        /// <summary>
        /// 别名
        /// </summary>
        public StringType aliasname0
        {
            get
            {
                return _aliasname0;
            }
            set
            {
                _aliasname0 = value;

            }
        }
        /// <summary>
        /// 生
        /// </summary>
        public StringType birth0
        {
            get
            {
                return _birth0;
            }
            set
            {
                _birth0 = value;

            }
        }
        /// <summary>
        /// 卒
        /// </summary>
        public StringType obiit0
        {
            get
            {
                return _obiit0;
            }
            set
            {
                _obiit0 = value;

            }
        }
        /// <summary>
        /// 配偶
        /// </summary>
        public StringType wife0
        {
            get
            {
                return _wife0;
            }
            set
            {
                _wife0 = value;

            }
        }
        /// <summary>
        ///子女
        /// </summary>
        public StringType children0
        {
            get
            {
                return _children0;
            }
            set
            {
                _children0 = value;

            }
        }
        /// <summary>
        /// 姓名备注
        /// </summary>
        public StringType namememo0
        {
            get
            {
                return _namememo0;
            }
            set
            {
                _namememo0 = value;

            }
        }
        /// <summary>
        ///祖谱代序备注
        /// </summary>
        public StringType zupumemo0
        {
            get
            {
                return _zupumemo0;
            }
            set
            {
                _zupumemo0 = value;

            }
        }
        /// <summary>
        ///父亲
        /// </summary>
        public StringType father0
        {
            get
            {
                return _father0;
            }
            set
            {
                _father0 = value;

            }
        }
        /// <summary>
        ///家庭类型
        /// </summary>
        public StringType familytype0
        {
            get
            {
                return _familytype0;
            }
            set
            {
                _familytype0 = value;

            }
        }
        /// <summary>
        /// NameCode0 is the slot's NameCode; like its neighbours it only returns and replaces
        /// _NameCode0.
        /// </summary>
        public StringType NameCode0
        {
            get
            {
                return _NameCode0;
            }
            set
            {
                _NameCode0 = value;

            }
        }
        /// <summary>
        /// 本页
        /// </summary>
        public StringType PageA0
        {
            // PageA0 and the TreePageB0, TreePageC0 and TreePageD0 values that follow are four
            // independent fields; none of them is derived from another.
            get
            {
                return _PageA0;
            }
            set
            {
                _PageA0 = value;

            }
        }
        /// <summary>
        /// 世系表
        /// </summary>
        public StringType TreePageB0
        {
            get
            {
                return _TreePageB0;
            }
            set
            {
                _TreePageB0 = value;

            }
        }
        /// <summary>
        /// 世系表
        /// </summary>
        public StringType TreePageC0
        {
            get
            {
                return _TreePageC0;
            }
            set
            {
                _TreePageC0 = value;

            }
        }
        /// <summary>
        /// 世系表
        /// </summary>
        public StringType TreePageD0
        {
            get
            {
                return _TreePageD0;
            }
            set
            {
                _TreePageD0 = value;

            }
        }
        /// <summary>
        ///正值
        /// </summary>
        public StringType Z0
        {
            // Z0, H0 and HUI0 are separate fields with no shared state; writing one has no effect
            // on the others.
            get
            {
                return _Z0;
            }
            set
            {
                _Z0 = value;

            }
        }
        /// <summary>
        ///继香备注，并标次序
        /// </summary>
        public StringType H0
        {
            get
            {
                return _H0;
            }
            set
            {
                _H0 = value;

            }
        }
        /// <summary>
        ///本页
        /// </summary>
        public StringType HUI0
        {
            get
            {
                return _HUI0;
            }
            set
            {
                _HUI0 = value;

            }
        }
        /// <summary>
        ///本页
        /// </summary>
        public StringType ChilNA0
        {
            // ChilNA0, ChilNB0, ChilA0 and ChilB0 are four distinct fields; the class keeps no
            // rule that they agree with children0.
            get
            {
                return _ChilNA0;
            }
            set
            {
                _ChilNA0 = value;

            }
        }
        /// <summary>
        ///友页
        /// </summary>
        public StringType ChilNB0
        {
            get
            {
                return _ChilNB0;
            }
            set
            {
                _ChilNB0 = value;

            }
        }
        /// <summary>
        ///本页
        /// </summary>
        public StringType ChilA0
        {
            get
            {
                return _ChilA0;
            }
            set
            {
                _ChilA0 = value;

            }
        }
        /// <summary>
        ///下页
        /// </summary>
        public StringType ChilB0
        {
            get
            {
                return _ChilB0;
            }
            set
            {
                _ChilB0 = value;

            }
        }
        /// <summary>
        ///配偶父亲
        /// </summary>
        public StringType WifeName0
        {
            // WifeName0, WifeType0, WifeMemoA0 and WifeMemoB0 are stored apart from wife0; setting
            // wife0 does not clear or fill them.
            get
            {
                return _WifeName0;
            }
            set
            {
                _WifeName0 = value;

            }
        }
        /// <summary>
        ///配偶家庭类型
        /// </summary>
        public StringType WifeType0
        {
            get
            {
                return _WifeType0;
            }
            set
            {
                _WifeType0 = value;

            }
        }
        /// <summary>
        ///配偶行序
        /// </summary>
        public StringType WifeMemoA0
        {
            get
            {
                return _WifeMemoA0;
            }
            set
            {
                _WifeMemoA0 = value;

            }
        }
        /// <summary>
        ///配偶备注
        /// </summary>
        public StringType WifeMemoB0
        {
            get
            {
                return _WifeMemoB0;
            }
            set
            {
                _WifeMemoB0 = value;

            }
        }
        /// <summary>
        ///时代名
        /// </summary>
        public StringType streraA1
        {
            // Slot 1 begins here, with the same 35 members as slot 0 in the same order; its fields
            // are _streraA1 through _WifeMemoB1.
            get
            {
                return _streraA1;
            }
            set
            {
                _streraA1 = value;

            }
        }
        /// <summary>
        ///时代名
        /// </summary>
        public StringType streraB1
        {
            get
            {
                return _streraB1;
            }
            set
            {
                _streraB1 = value;

            }
        }
        /// <summary>
        ///时代名
        /// </summary>
        public StringType streraC1
        {
            get
            {
                return _streraC1;
            }
            set
            {
                _streraC1 = value;

            }
        }
        /// <summary>
        /// 代数
        /// </summary>
        public StringType GenerationA1
        {
            get
            {
                return _GenerationA1;
            }
            set
            {
                _GenerationA1 = value;

            }
        }
        /// <summary>
        /// 代数
        /// </summary>
        public StringType GenerationB1
        {
            get
            {
                return _GenerationB1;
            }
            set
            {
                _GenerationB1 = value;

            }
        }
        /// <summary>
        /// 代数
        /// </summary>
        public StringType GenerationC1
        {
            get
            {
                return _GenerationC1;
            }
            set
            {
                _GenerationC1 = value;

            }
        }
        /// <summary>
        /// 行
        /// </summary>
        public StringType line1
        {
            get
            {
                return _line1;
            }
            set
            {
                _line1 = value;

            }
        }
        /// <summary>
        /// 编号
        /// </summary>
        public StringType EntityId1
        {
            get
            {
                return _EntityId1;
            }
            set
            {
                _EntityId1 = value;

            }
        }
        /// <summary>
        /// 姓名
        /// </summary>
        public StringType name1
        {
            get
            {
                return _name1;
            }
            set
            {
                _name1 = value;

            }
        }
        /// <summary>
        /// 同一代行名备注
        /// </summary>
        public StringType hangmemo1
        {
            get
            {
                return _hangmemo1;
            }
            set
            {
                _hangmemo1 = value;

            }
        }
        /// <summary>
        /// 别名
        /// </summary>
        public StringType aliasname1
        {
            get
            {
                return _aliasname1;
            }
            set
            {
                _aliasname1 = value;

            }
        }
        /// <summary>
        /// 生
        /// </summary>
        public StringType birth1
        {
            get
            {
                return _birth1;
            }
            set
            {
                _birth1 = value;

            }
        }
        /// <summary>
        /// 卒
        /// </summary>
        public StringType obiit1
        {
            get
            {
                return _obiit1;
            }
            set
            {
                _obiit1 = value;

            }
        }
        /// <summary>
        /// 配偶
        /// </summary>
        public StringType wife1
        {
            get
            {
                return _wife1;
            }
            set
            {
                _wife1 = value;

            }
        }
        /// <summary>
        ///子女
        /// </summary>
        public StringType children1
        {
            get
            {
                return _children1;
            }
            set
            {
                _children1 = value;

            }
        }
        /// <summary>
        /// 姓名备注
        /// </summary>
        public StringType namememo1
        {
            get
            {
                return _namememo1;
            }
            set
            {
                _namememo1 = value;

            }
        }
        /// <summary>
        ///祖谱代序备注
        /// </summary>
        public StringType zupumemo1
        {
            get
            {
                return _zupumemo1;
            }
            set
            {
                _zupumemo1 = value;

            }
        }
        /// <summary>
        ///父亲
        /// </summary>
        public StringType father1
        {
            get
            {
                return _father1;
            }
            set
            {
                _father1 = value;

            }
        }
        /// <summary>
        ///家庭类型
        /// </summary>
        public StringType familytype1
        {
            get
            {
                return _familytype1;
            }
            set
            {
                _familytype1 = value;

            }
        }
        /// <summary>
        /// NameCode1, backed by _NameCode1; it stores and returns its value exactly as the other
        /// members of slot 1 do.
        /// </summary>
        public StringType NameCode1
        {
            get
            {
                return _NameCode1;
            }
            set
            {
                _NameCode1 = value;

            }
        }
        /// <summary>
        /// 本页
        /// </summary>
        public StringType PageA1
        {
            get
            {
                return _PageA1;
            }
            set
            {
                _PageA1 = value;

            }
        }
        /// <summary>
        /// 世系表
        /// </summary>
        public StringType TreePageB1
        {
            get
            {
                return _TreePageB1;
            }
            set
            {
                _TreePageB1 = value;

            }
        }
        /// <summary>
        /// 世系表
        /// </summary>
        public StringType TreePageC1
        {
            get
            {
                return _TreePageC1;
            }
            set
            {
                _TreePageC1 = value;

            }
        }
        /// <summary>
        /// 世系表
        /// </summary>
        public StringType TreePageD1
        {
            get
            {
                return _TreePageD1;
            }
            set
            {
                _TreePageD1 = value;

            }
        }
        /// <summary>
        ///正值
        /// </summary>
        public StringType Z1
        {
            get
            {
                return _Z1;
            }
            set
            {
                _Z1 = value;

            }
        }
        /// <summary>
        ///继香备注，并标次序
        /// </summary>
        public StringType H1
        {
            get
            {
                return _H1;
            }
            set
            {
                _H1 = value;

            }
        }
        /// <summary>
        ///本页
        /// </summary>
        public StringType HUI1
        {
            get
            {
                return _HUI1;
            }
            set
            {
                _HUI1 = value;

            }
        }
        /// <summary>
        ///本页
        /// </summary>
        public StringType ChilNA1
        {
            get
            {
                return _ChilNA1;
            }
            set
            {
                _ChilNA1 = value;

            }
        }
        /// <summary>
        ///友页
        /// </summary>
        public StringType ChilNB1
        {
            get
            {
                return _ChilNB1;
            }
            set
            {
                _ChilNB1 = value;

            }
        }
        /// <summary>
        ///本页
        /// </summary>
        public StringType ChilA1
        {
            get
            {
                return _ChilA1;
            }
            set
            {
                _ChilA1 = value;

            }
        }
        /// <summary>
        ///下页
        /// </summary>
        public StringType ChilB1
        {
            get
            {
                return _ChilB1;
            }
            set
            {
                _ChilB1 = value;

            }
        }
        /// <summary>
        ///配偶父亲
        /// </summary>
        public StringType WifeName1
        {
            get
            {
                return _WifeName1;
            }
            set
            {
                _WifeName1 = value;

            }
        }
        /// <summary>
        ///配偶家庭类型
        /// </summary>
        public StringType WifeType1
        {
            get
            {
                return _WifeType1;
            }
            set
            {
                _WifeType1 = value;

            }
        }
        /// <summary>
        ///配偶行序
        /// </summary>
        public StringType WifeMemoA1
        {
            get
            {
                return _WifeMemoA1;
            }
            set
            {
                _WifeMemoA1 = value;

            }
        }
        /// <summary>
        ///配偶备注
        /// </summary>
        public StringType WifeMemoB1
        {
            get
            {
                return _WifeMemoB1;
            }
            set
            {
                _WifeMemoB1 = value;

            }
        }
        /// <summary>
        ///时代名
        /// </summary>
        public StringType streraA2
        {
            // Slot 2 begins here. A caller that uses slot 2 but leaves slot 1 unset still gets
            // slot 1's initial StringType values back, since nothing requires slots to be filled
            // in order.
            get
            {
                return _streraA2;
            }
            set
            {
                _streraA2 = value;

            }
        }
        /// <summary>
        ///时代名
        /// </summary>
        public StringType streraB2
        {
            get
            {
                return _streraB2;
            }
            set
            {
                _streraB2 = value;

            }
        }
        /// <summary>
        ///时代名
        /// </summary>
        public StringType streraC2
        {
            get
            {
                return _streraC2;
            }
            set
            {
                _streraC2 = value;

            }
        }
        /// <summary>
        /// 代数
        /// </summary>
        public StringType GenerationA2
        {
            get
            {
                return _GenerationA2;
            }
            set
            {
                _GenerationA2 = value;

            }
        }
        /// <summary>
        /// 代数
        /// </summary>
        public StringType GenerationB2
        {
            get
            {
                return _GenerationB2;
            }
            set
            {
                _GenerationB2 = value;

            }
        }
        /// <summary>
        /// 代数
        /// </summary>
        public StringType GenerationC2
        {
            get
            {
                return _GenerationC2;
            }
            set
            {
                _GenerationC2 = value;

            }
        }
        /// <summary>
        /// 行
        /// </summary>
        public StringType line2
        {
            get
            {
                return _line2;
            }
            set
            {
                _line2 = value;

            }
        }
        /// <summary>
        /// 编号
        /// </summary>
        public StringType EntityId2
        {
            get
            {
                return _EntityId2;
            }
            set
            {
                _EntityId2 = value;

            }
        }
        /// <summary>
        /// 姓名
        /// </summary>
        public StringType name2
        {
            get
            {
                return _name2;
            }
            set
            {
                _name2 = value;

            }
        }
        /// <summary>
        /// 同一代行名备注
        /// </summary>
        public StringType hangmemo2
        {
            get
            {
                return _hangmemo2;
            }
            set
            {
                _hangmemo2 = value;

            }
        }
        /// <summary>
        /// 别名
        /// </summary>
        public StringType aliasname2
        {
            get
            {
                return _aliasname2;
            }
            set
            {
                _aliasname2 = value;

            }
        }
        /// <summary>
        /// 生
        /// </summary>
        public StringType birth2
        {
            get
            {
                return _birth2;
            }
            set
            {
                _birth2 = value;

            }
        }
        /// <summary>
        /// 卒
        /// </summary>
        public StringType obiit2
        {
            get
            {
                return _obiit2;
            }
            set
            {
                _obiit2 = value;

            }
        }
        /// <summary>
        /// 配偶
        /// </summary>
        public StringType wife2
        {
            get
            {
                return _wife2;
            }
            set
            {
                _wife2 = value;

            }
        }
        /// <summary>
        ///子女
        /// </summary>
        public StringType children2
        {
            get
            {
                return _children2;
            }
            set
            {
                _children2 = value;

            }
        }
        /// <summary>
        /// 姓名备注
        /// </summary>
        public StringType namememo2
        {
            get
            {
                return _namememo2;
            }
            set
            {
                _namememo2 = value;

            }
        }
        /// <summary>
        ///祖谱代序备注
        /// </summary>
        public StringType zupumemo2
        {
            get
            {
                return _zupumemo2;
            }
            set
            {
                _zupumemo2 = value;

            }
        }
        /// <summary>
        ///父亲
        /// </summary>
        public StringType father2
        {
            get
            {
                return _father2;
            }
            set
            {
                _father2 = value;

            }
        }
        /// <summary>
        ///家庭类型
        /// </summary>
        public StringType familytype2
        {
            get
            {
                return _familytype2;
            }
            set
            {
                _familytype2 = value;

            }
        }
        /// <summary>
        /// NameCode2, backed by _NameCode2; its value is independent of NameCode1 and NameCode3.
        /// </summary>
        public StringType NameCode2
        {
            get
            {
                return _NameCode2;
            }
            set
            {
                _NameCode2 = value;

            }
        }
        /// <summary>
        /// 本页
        /// </summary>
        public StringType PageA2
        {
            get
            {
                return _PageA2;
            }
            set
            {
                _PageA2 = value;

            }
        }
        /// <summary>
        /// 世系表
        /// </summary>
        public StringType TreePageB2
        {
            get
            {
                return _TreePageB2;
            }
            set
            {
                _TreePageB2 = value;

            }
        }
        /// <summary>
        /// 世系表
        /// </summary>
        public StringType TreePageC2
        {
            get
            {
                return _TreePageC2;
            }
            set
            {
                _TreePageC2 = value;

            }
        }
        /// <summary>
        /// 世系表
        /// </summary>
        public StringType TreePageD2
        {
            get
            {
                return _TreePageD2;
            }
            set
            {
                _TreePageD2 = value;

            }
        }
        /// <summary>
        ///正值
        /// </summary>
        public StringType Z2
        {
            get
            {
                return _Z2;
            }
            set
            {
                _Z2 = value;

            }
        }
        /// <summary>
        ///继香备注，并标次序
        /// </summary>
        public StringType H2
        {
            get
            {
                return _H2;
            }
            set
            {
                _H2 = value;

            }
        }
        /// <summary>
        ///本页
        /// </summary>
        public StringType HUI2
        {
            get
            {
                return _HUI2;
            }
            set
            {
                _HUI2 = value;

            }
        }
        /// <summary>
        ///本页
        /// </summary>
        public StringType ChilNA2
        {
            get
            {
                return _ChilNA2;
            }
            set
            {
                _ChilNA2 = value;

            }
        }
        /// <summary>
        ///友页
        /// </summary>
        public StringType ChilNB2
        {
            get
            {
                return _ChilNB2;
            }
            set
            {
                _ChilNB2 = value;

            }
        }
        /// <summary>
        ///本页
        /// </summary>
        public StringType ChilA2
        {
            get
            {
                return _ChilA2;
            }
            set
            {
                _ChilA2 = value;

            }
        }
        /// <summary>
        ///下页
        /// </summary>
        public StringType ChilB2
        {
            get
            {
                return _ChilB2;
            }
            set
            {
                _ChilB2 = value;

            }
        }
        /// <summary>
        ///配偶父亲
        /// </summary>
        public StringType WifeName2
        {
            get
            {
                return _WifeName2;
            }
            set
            {
                _WifeName2 = value;

            }
        }
        /// <summary>
        ///配偶家庭类型
        /// </summary>
        public StringType WifeType2
        {
            get
            {
                return _WifeType2;
            }
            set
            {
                _WifeType2 = value;

            }
        }
        /// <summary>
        ///配偶行序
        /// </summary>
        public StringType WifeMemoA2
        {
            get
            {
                return _WifeMemoA2;
            }
            set
            {
                _WifeMemoA2 = value;

            }
        }
        /// <summary>
        ///配偶备注
        /// </summary>
        public StringType WifeMemoB2
        {
            get
            {
                return _WifeMemoB2;
            }
            set
            {
                _WifeMemoB2 = value;

            }
        }
        /// <summary>
        ///时代名
        /// </summary>
        public StringType streraA3
        {
            // Slot 3 begins here; for example, birth3 reads and writes _birth3 and has no link to
            // birth2 or birth4.
            get
            {
                return _streraA3;
            }
            set
            {
                _streraA3 = value;

            }
        }
        /// <summary>
        ///时代名
        /// </summary>
        public StringType streraB3
        {
            get
            {
                return _streraB3;
            }
            set
            {
                _streraB3 = value;

            }
        }
        /// <summary>
        ///时代名
        /// </summary>
        public StringType streraC3
        {
            get
            {
                return _streraC3;
            }
            set
            {
                _streraC3 = value;

            }
        }
        /// <summary>
        /// 代数
        /// </summary>
        public StringType GenerationA3
        {
            get
            {
                return _GenerationA3;
            }
            set
            {
                _GenerationA3 = value;

            }
        }
        /// <summary>
        /// 代数
        /// </summary>
        public StringType GenerationB3
        {
            get
            {
                return _GenerationB3;
            }
            set
            {
                _GenerationB3 = value;

            }
        }
        /// <summary>
        /// 代数
        /// </summary>
        public StringType GenerationC3
        {
            get
            {
                return _GenerationC3;
            }
            set
            {
                _GenerationC3 = value;

            }
        }
        /// <summary>
        /// 行
        /// </summary>
        public StringType line3
        {
            get
            {
                return _line3;
            }
            set
            {
                _line3 = value;

            }
        }
        /// <summary>
        /// 编号
        /// </summary>
        public StringType EntityId3
        {
            get
            {
                return _EntityId3;
            }
            set
            {
                _EntityId3 = value;

            }
        }
        /// <summary>
        /// 姓名
        /// </summary>
        public StringType name3
        {
            get
            {
                return _name3;
            }
            set
            {
                _name3 = value;

            }
        }
        /// <summary>
        /// 同一代行名备注
        /// </summary>
        public StringType hangmemo3
        {
            get
            {
                return _hangmemo3;
            }
            set
            {
                _hangmemo3 = value;

            }
        }
        /// <summary>
        /// 别名
        /// </summary>
        public StringType aliasname3
        {
            get
            {
                return _aliasname3;
            }
            set
            {
                _aliasname3 = value;

            }
        }
        /// <summary>
        /// 生
        /// </summary>
        public StringType birth3
        {
            get
            {
                return _birth3;
            }
            set
            {
                _birth3 = value;

            }
        }
        /// <summary>
        /// 卒
        /// </summary>
        public StringType obiit3
        {
            get
            {
                return _obiit3;
            }
            set
            {
                _obiit3 = value;

            }
        }
        /// <summary>
        /// 配偶
        /// </summary>
        public StringType wife3
        {
            get
            {
                return _wife3;
            }
            set
            {
                _wife3 = value;

            }
        }
        /// <summary>
        ///子女
        /// </summary>
        public StringType children3
        {
            get
            {
                return _children3;
            }
            set
            {
                _children3 = value;

            }
        }
        /// <summary>
        /// 姓名备注
        /// </summary>
        public StringType namememo3
        {
            get
            {
                return _namememo3;
            }
            set
            {
                _namememo3 = value;

            }
        }
        /// <summary>
        ///祖谱代序备注
        /// </summary>
        public StringType zupumemo3
        {
            get
            {
                return _zupumemo3;
            }
            set
            {
                _zupumemo3 = value;

            }
        }
        /// <summary>
        ///父亲
        /// </summary>
        public StringType father3
        {
            get
            {
                return _father3;
            }
            set
            {
                _father3 = value;

            }
        }
        /// <summary>
        ///家庭类型
        /// </summary>
        public StringType familytype3
        {
            get
            {
                return _familytype3;
            }
            set
            {
                _familytype3 = value;

            }
        }
        /// <summary>
        /// NameCode3, backed by _NameCode3; there is no lookup or derivation here, only storage.
        /// </summary>
        public StringType NameCode3
        {
            get
            {
                return _NameCode3;
            }
            set
            {
                _NameCode3 = value;

            }
        }
        /// <summary>
        /// 本页
        /// </summary>
        public StringType PageA3
        {
            get
            {
                return _PageA3;
            }
            set
            {
                _PageA3 = value;

            }
        }
        /// <summary>
        /// 世系表
        /// </summary>
        public StringType TreePageB3
        {
            get
            {
                return _TreePageB3;
            }
            set
            {
                _TreePageB3 = value;

            }
        }
        /// <summary>
        /// 世系表
        /// </summary>
        public StringType TreePageC3
        {
            get
            {
                return _TreePageC3;
            }
            set
            {
                _TreePageC3 = value;

            }
        }
        /// <summary>
        /// 世系表
        /// </summary>
        public StringType TreePageD3
        {
            get
            {
                return _TreePageD3;
            }
            set
            {
                _TreePageD3 = value;

            }
        }
        /// <summary>
        ///正值
        /// </summary>
        public StringType Z3
        {
            get
            {
                return _Z3;
            }
            set
            {
                _Z3 = value;

            }
        }
        /// <summary>
        ///继香备注，并标次序
        /// </summary>
        public StringType H3
        {
            get
            {
                return _H3;
            }
            set
            {
                _H3 = value;

            }
        }
        /// <summary>
        ///本页
        /// </summary>
        public StringType HUI3
        {
            get
            {
                return _HUI3;
            }
            set
            {
                _HUI3 = value;

            }
        }
        /// <summary>
        ///本页
        /// </summary>
        public StringType ChilNA3
        {
            get
            {
                return _ChilNA3;
            }
            set
            {
                _ChilNA3 = value;

            }
        }
        /// <summary>
        ///友页
        /// </summary>
        public StringType ChilNB3
        {
            get
            {
                return _ChilNB3;
            }
            set
            {
                _ChilNB3 = value;

            }
        }
        /// <summary>
        ///本页
        /// </summary>
        public StringType ChilA3
        {
            get
            {
                return _ChilA3;
            }
            set
            {
                _ChilA3 = value;

            }
        }
        /// <summary>
        ///下页
        /// </summary>
        public StringType ChilB3
        {
            get
            {
                return _ChilB3;
            }
            set
            {
                _ChilB3 = value;

            }
        }
        /// <summary>
        ///配偶父亲
        /// </summary>
        public StringType WifeName3
        {
            get
            {
                return _WifeName3;
            }
            set
            {
                _WifeName3 = value;

            }
        }
        /// <summary>
        ///配偶家庭类型
        /// </summary>
        public StringType WifeType3
        {
            get
            {
                return _WifeType3;
            }
            set
            {
                _WifeType3 = value;

            }
        }
        /// <summary>
        ///配偶行序
        /// </summary>
        public StringType WifeMemoA3
        {
            get
            {
                return _WifeMemoA3;
            }
            set
            {
                _WifeMemoA3 = value;

            }
        }
        /// <summary>
        ///配偶备注
        /// </summary>
        public StringType WifeMemoB3
        {
            get
            {
                return _WifeMemoB3;
            }
            set
            {
                _WifeMemoB3 = value;

            }
        }
        /// <summary>
        ///时代名
        /// </summary>
        public StringType streraA4
        {
            // Slot 4 begins here; its 35 members mirror slot 0 with the suffix 4.
            get
            {
                return _streraA4;
            }
            set
            {
                _streraA4 = value;

            }
        }
        /// <summary>
        ///时代名
        /// </summary>
        public StringType streraB4
        {
            get
            {
                return _streraB4;
            }
            set
            {
                _streraB4 = value;

            }
        }
        /// <summary>
        ///时代名
        /// </summary>
        public StringType streraC4
        {
            get
            {
                return _streraC4;
            }
            set
            {
                _streraC4 = value;

            }
        }
        /// <summary>
        /// 代数
        /// </summary>
        public StringType GenerationA4
        {
            get
            {
                return _GenerationA4;
            }
            set
            {
                _GenerationA4 = value;

            }
        }
        /// <summary>
        /// 代数
        /// </summary>
        public StringType GenerationB4
        {
            get
            {
                return _GenerationB4;
            }
            set
            {
                _GenerationB4 = value;

            }
        }
        /// <summary>
        /// 代数
        /// </summary>
        public StringType GenerationC4
        {
            get
            {
                return _GenerationC4;
            }
            set
            {
                _GenerationC4 = value;

            }
        }
        /// <summary>
        /// 行
        /// </summary>
        public StringType line4
        {
            get
            {
                return _line4;
            }
            set
            {
                _line4 = value;

            }
        }
        /// <summary>
        /// 编号
        /// </summary>
        public StringType EntityId4
        {
            get
            {
                return _EntityId4;
            }
            set
            {
                _EntityId4 = value;

            }
        }
        /// <summary>
        /// 姓名
        /// </summary>
        public StringType name4
        {
            get
            {
                return _name4;
            }
            set
            {
                _name4 = value;

            }
        }
        /// <summary>
        /// 同一代行名备注
        /// </summary>
        public StringType hangmemo4
        {
            get
            {
                return _hangmemo4;
            }
            set
            {
                _hangmemo4 = value;

            }
        }
        /// <summary>
        /// 别名
        /// </summary>
        public StringType aliasname4
        {
            get
            {
                return _aliasname4;
            }
            set
            {
                _aliasname4 = value;

            }
        }
        /// <summary>
        /// 生
        /// </summary>
        public StringType birth4
        {
            get
            {
                return _birth4;
            }
            set
            {
                _birth4 = value;

            }
        }
        /// <summary>
        /// 卒
        /// </summary>
        public StringType obiit4
        {
            get
            {
                return _obiit4;
            }
            set
            {
                _obiit4 = value;

            }
        }
        /// <summary>
        /// 配偶
        /// </summary>
        public StringType wife4
        {
            get
            {
                return _wife4;
            }
            set
            {
                _wife4 = value;

            }
        }
        /// <summary>
        ///子女
        /// </summary>
        public StringType children4
        {
            get
            {
                return _children4;
            }
            set
            {
                _children4 = value;

            }
        }
        /// <summary>
        /// 姓名备注
        /// </summary>
        public StringType namememo4
        {
            get
            {
                return _namememo4;
            }
            set
            {
                _namememo4 = value;

            }
        }
        /// <summary>
        ///祖谱代序备注
        /// </summary>
        public StringType zupumemo4
        {
            get
            {
                return _zupumemo4;
            }
            set
            {
                _zupumemo4 = value;

            }
        }
        /// <summary>
        ///父亲
        /// </summary>
        public StringType father4
        {
            get
            {
                return _father4;
            }
            set
            {
                _father4 = value;

            }
        }
        /// <summary>
        ///家庭类型
        /// </summary>
        public StringType familytype4
        {
            get
            {
                return _familytype4;
            }
            set
            {
                _familytype4 = value;

            }
        }
        /// <summary>
        /// NameCode4, backed by _NameCode4; like every member, it starts as a new StringType.
        /// </summary>
        public StringType NameCode4
        {
            get
            {
                return _NameCode4;
            }
            set
            {
                _NameCode4 = value;

            }
        }
        /// <summary>
        /// 本页
        /// </summary>
        public StringType PageA4
        {
            get
            {
                return _PageA4;
            }
            set
            {
                _PageA4 = value;

            }
        }
        /// <summary>
        /// 世系表
        /// </summary>
        public StringType TreePageB4
        {
            get
            {
                return _TreePageB4;
            }
            set
            {
                _TreePageB4 = value;

            }
        }
        /// <summary>
        /// 世系表
        /// </summary>
        public StringType TreePageC4
        {
            get
            {
                return _TreePageC4;
            }
            set
            {
                _TreePageC4 = value;

            }
        }
        /// <summary>
        /// 世系表
        /// </summary>
        public StringType TreePageD4
        {
            get
            {
                return _TreePageD4;
            }
            set
            {
                _TreePageD4 = value;

            }
        }
        /// <summary>
        ///正值
        /// </summary>
        public StringType Z4
        {
            get
            {
                return _Z4;
            }
            set
            {
                _Z4 = value;

            }
        }
        /// <summary>
        ///继香备注，并标次序
        /// </summary>
        public StringType H4
        {
            get
            {
                return _H4;
            }
            set
            {
                _H4 = value;

            }
        }
        /// <summary>
        ///本页
        /// </summary>
        public StringType HUI4
        {
            get
            {
                return _HUI4;
            }
            set
            {
                _HUI4 = value;

            }
        }
        /// <summary>
        ///本页
        /// </summary>
        public StringType ChilNA4
        {
            get
            {
                return _ChilNA4;
            }
            set
            {
                _ChilNA4 = value;

            }
        }
        /// <summary>
        ///友页
        /// </summary>
        public StringType ChilNB4
        {
            get
            {
                return _ChilNB4;
            }
            set
            {
                _ChilNB4 = value;

            }
        }
        /// <summary>
        ///本页
        /// </summary>
        public StringType ChilA4
        {
            get
            {
                return _ChilA4;
            }
            set
            {
                _ChilA4 = value;

            }
        }
        /// <summary>
        ///下页
        /// </summary>
        public StringType ChilB4
        {
            get
            {
                return _ChilB4;
            }
            set
            {
                _ChilB4 = value;

            }
        }
        /// <summary>
        ///配偶父亲
        /// </summary>
        public StringType WifeName4
        {
            get
            {
                return _WifeName4;
            }
            set
            {
                _WifeName4 = value;

            }
        }
        /// <summary>
        ///配偶家庭类型
        /// </summary>
        public StringType WifeType4
        {
            get
            {
                return _WifeType4;
            }
            set
            {
                _WifeType4 = value;

            }
        }
        /// <summary>
        ///配偶行序
        /// </summary>
        public StringType WifeMemoA4
        {
            get
            {
                return _WifeMemoA4;
            }
            set
            {
                _WifeMemoA4 = value;

            }
        }
        /// <summary>
        ///配偶备注
        /// </summary>
        public StringType WifeMemoB4
        {
            get
            {
                return _WifeMemoB4;
            }
            set
            {
                _WifeMemoB4 = value;

            }
        }
        /// <summary>
        ///时代名
        /// </summary>
        public StringType streraA5
        {
            // Slot 5 begins here. Counting the seven header fields first, slot n's fields occupy
            // positions 7+35n to 41+35n of the field list, so slot 5 holds positions 182 to 216.
            get
            {
                return _streraA5;
            }
            set
            {
                _streraA5 = value;

            }
        }
        /// <summary>
        ///时代名
        /// </summary>
        public StringType streraB5
        {
            get
            {
                return _streraB5;
            }
            set
            {
                _streraB5 = value;

            }
        }
        /// <summary>
        ///时代名
        /// </summary>
        public StringType streraC5
        {
            get
            {
                return _streraC5;
            }
            set
            {
                _streraC5 = value;

            }
        }
        /// <summary>
        /// 代数
        /// </summary>
        public StringType GenerationA5
        {
            get
            {
                return _GenerationA5;
            }
            set
            {
                _GenerationA5 = value;

            }
        }
        /// <summary>
        /// 代数
        /// </summary>
        public StringType GenerationB5
        {
            get
            {
                return _GenerationB5;
            }
            set
            {
                _GenerationB5 = value;

            }
        }
        /// <summary>
        /// 代数
        /// </summary>
        public StringType GenerationC5
        {
            get
            {
                return _GenerationC5;
            }
            set
            {
                _GenerationC5 = value;

            }
        }
        /// <summary>
        /// 行
        /// </summary>
        public StringType line5
        {
            get
            {
                return _line5;
            }
            set
            {
                _line5 = value;

            }
        }
        /// <summary>
        /// 编号
        /// </summary>
        public StringType EntityId5
        {
            get
            {
                return _EntityId5;
            }
            set
            {
                _EntityId5 = value;

            }
        }
        /// <summary>
        /// 姓名
        /// </summary>
        public StringType name5
        {
            get
            {
                return _name5;
            }
            set
            {
                _name5 = value;

            }
        }
        /// <summary>
        /// 同一代行名备注
        /// </summary>
        public StringType hangmemo5
        {
            get
            {
                return _hangmemo5;
            }
            set
            {
                _hangmemo5 = value;

            }
        }
        /// <summary>
        /// 别名
        /// </summary>
        public StringType aliasname5
        {
            get
            {
                return _aliasname5;
            }
            set
            {
                _aliasname5 = value;

            }
        }
        /// <summary>
        /// 生
        /// </summary>
        public StringType birth5
        {
            get
            {
                return _birth5;
            }
            set
            {
                _birth5 = value;

            }
        }
        /// <summary>
        /// 卒
        /// </summary>
        public StringType obiit5
        {
            get
            {
                return _obiit5;
            }
            set
            {
                _obiit5 = value;

            }
        }
        /// <summary>
        /// 配偶
        /// </summary>
        public StringType wife5
        {
            get
            {
                return _wife5;
            }
            set
            {
                _wife5 = value;

            }
        }
        /// <summary>
        ///子女
        /// </summary>
        public StringType children5
        {
            get
            {
                return _children5;
            }
            set
            {
                _children5 = value;

            }
        }
        /// <summary>
        /// 姓名备注
        /// </summary>
        public StringType namememo5
        {
            get
            {
                return _namememo5;
            }
            set
            {
                _namememo5 = value;

            }
        }
        /// <summary>
        ///祖谱代序备注
        /// </summary>
        public StringType zupumemo5
        {
            get
            {
                return _zupumemo5;
            }
            set
            {
                _zupumemo5 = value;

            }
        }
        /// <summary>
        ///父亲
        /// </summary>
        public StringType father5
        {
            get
            {
                return _father5;
            }
            set
            {
                _father5 = value;

            }
        }
        /// <summary>
        ///家庭类型
        /// </summary>
        public StringType familytype5
        {
            get
            {
                return _familytype5;
            }
            set
            {
                _familytype5 = value;

            }
        }
        /// <summary>
        /// NameCode5, backed by _NameCode5; assigning it does not touch any other slot's NameCode.
        /// </summary>
        public StringType NameCode5
        {
            get
            {
                return _NameCode5;
            }
            set
            {
                _NameCode5 = value;

            }
        }
        /// <summary>
        /// 本页
        /// </summary>
        public StringType PageA5
        {
            get
            {
                return _PageA5;
            }
            set
            {
                _PageA5 = value;

            }
        }
        /// <summary>
        /// 世系表
        /// </summary>
        public StringType TreePageB5
        {
            get
            {
                return _TreePageB5;
            }
            set
            {
                _TreePageB5 = value;

            }
        }
        /// <summary>
        /// 世系表
        /// </summary>
        public StringType TreePageC5
        {
            get
            {
                return _TreePageC5;
            }
            set
            {
                _TreePageC5 = value;

            }
        }
        /// <summary>
        /// 世系表
        /// </summary>
        public StringType TreePageD5
        {
            get
            {
                return _TreePageD5;
            }
            set
            {
                _TreePageD5 = value;

            }
        }
        /// <summary>
        ///正值
        /// </summary>
        public StringType Z5
        {
            get
            {
                return _Z5;
            }
            set
            {
                _Z5 = value;

            }
        }
        /// <summary>
        ///继香备注，并标次序
        /// </summary>
        public StringType H5
        {
            get
            {
                return _H5;
            }
            set
            {
                _H5 = value;

            }
        }
        /// <summary>
        ///本页
        /// </summary>
        public StringType HUI5
        {
            get
            {
                return _HUI5;
            }
            set
            {
                _HUI5 = value;

            }
        }
        /// <summary>
        ///本页
        /// </summary>
        public StringType ChilNA5
        {
            get
            {
                return _ChilNA5;
            }
            set
            {
                _ChilNA5 = value;

            }
        }
        /// <summary>
        ///友页
        /// </summary>
        public StringType ChilNB5
        {
            get
            {
                return _ChilNB5;
            }
            set
            {
                _ChilNB5 = value;

            }
        }
        /// <summary>
        ///本页
        /// </summary>
        public StringType ChilA5
        {
            get
            {
                return _ChilA5;
            }
            set
            {
                _ChilA5 = value;

            }
        }
        /// <summary>
        ///下页
        /// </summary>
        public StringType ChilB5
        {
            get
            {
                return _ChilB5;
            }
            set
            {
                _ChilB5 = value;

            }
        }
        /// <summary>
        ///配偶父亲
        /// </summary>
        public StringType WifeName5
        {
            get
            {
                return _WifeName5;
            }
            set
            {
                _WifeName5 = value;

            }
        }
        /// <summary>
        ///配偶家庭类型
        /// </summary>
        public StringType WifeType5
        {
            get
            {
                return _WifeType5;
            }
            set
            {
                _WifeType5 = value;

            }
        }
        /// <summary>
        ///配偶行序
        /// </summary>
        public StringType WifeMemoA5
        {
            get
            {
                return _WifeMemoA5;
            }
            set
            {
                _WifeMemoA5 = value;

            }
        }
        /// <summary>
        ///配偶备注
        /// </summary>
        public StringType WifeMemoB5
        {
            get
            {
                return _WifeMemoB5;
            }
            set
            {
                _WifeMemoB5 = value;

            }
        }
        /// <summary>
        ///时代名
        /// </summary>
        public StringType streraA6
        {
            // Slot 6 begins here; its fields are positions 217 to 251 of the field list, in the
            // same order as slot 0.
            get
            {
                return _streraA6;
            }
            set
            {
                _streraA6 = value;

            }
        }
        /// <summary>
        ///时代名
        /// </summary>
        public StringType streraB6
        {
            get
            {
                return _streraB6;
            }
            set
            {
                _streraB6 = value;

            }
        }
        /// <summary>
        ///时代名
        /// </summary>
        public StringType streraC6
        {
            get
            {
                return _streraC6;
            }
            set
            {
                _streraC6 = value;

            }
        }
        /// <summary>
        /// 代数
        /// </summary>
        public StringType GenerationA6
        {
            get
            {
                return _GenerationA6;
            }
            set
            {
                _GenerationA6 = value;

            }
        }
        /// <summary>
        /// 代数
        /// </summary>
        public StringType GenerationB6
        {
            get
            {
                return _GenerationB6;
            }
            set
            {
                _GenerationB6 = value;

            }
        }
        /// <summary>
        /// 代数
        /// </summary>
        public StringType GenerationC6
        {
            get
            {
                return _GenerationC6;
            }
            set
            {
                _GenerationC6 = value;

            }
        }
        /// <summary>
        /// 行
        /// </summary>
        public StringType line6
        {
            get
            {
                return _line6;
            }
            set
            {
                _line6 = value;

            }
        }
        /// <summary>
        /// 编号
        /// </summary>
        public StringType EntityId6
        {
            get
            {
                return _EntityId6;
            }
            set
            {
                _EntityId6 = value;

            }
        }
        /// <summary>
        /// 姓名
        /// </summary>
        public StringType name6
        {
            get
            {
                return _name6;
            }
            set
            {
                _name6 = value;

            }
        }
        /// <summary>
        /// 同一代行名备注
        /// </summary>
        public StringType hangmemo6
        {
            get
            {
                return _hangmemo6;
            }
            set
            {
                _hangmemo6 = value;

            }
        }
        /// <summary>
        /// 别名
        /// </summary>
        public StringType aliasname6
        {
            get
            {
                return _aliasname6;
            }
            set
            {
                _aliasname6 = value;

            }
        }
        /// <summary>
        /// 生
        /// </summary>
        public StringType birth6
        {
            get
            {
                return _birth6;
            }
            set
            {
                _birth6 = value;

            }
        }
        /// <summary>
        /// 卒
        /// </summary>
        public StringType obiit6
        {
            get
            {
                return _obiit6;
            }
            set
            {
                _obiit6 = value;

            }
        }
        /// <summary>
        /// 配偶
        /// </summary>
        public StringType wife6
        {
            get
            {
                return _wife6;
            }
            set
            {
                _wife6 = value;

            }
        }
        /// <summary>
        ///子女
        /// </summary>
        public StringType children6
        {
            get
            {
                return _children6;
            }
            set
            {
                _children6 = value;

            }
        }
        /// <summary>
        /// 姓名备注
        /// </summary>
        public StringType namememo6
        {
            get
            {
                return _namememo6;
            }
            set
            {
                _namememo6 = value;

            }
        }
        /// <summary>
        ///祖谱代序备注
        /// </summary>
        public StringType zupumemo6
        {
            get
            {
                return _zupumemo6;
            }
            set
            {
                _zupumemo6 = value;

            }
        }
        /// <summary>
        ///父亲
        /// </summary>
        public StringType father6
        {
            get
            {
                return _father6;
            }
            set
            {
                _father6 = value;

            }
        }
        /// <summary>
        ///家庭类型
        /// </summary>
        public StringType familytype6
        {
            get
            {
                return _familytype6;
            }
            set
            {
                _familytype6 = value;

            }
        }
        /// <summary>
        /// NameCode6, backed by _NameCode6; reading it returns the last value assigned, or the
        /// initial StringType if none was.
        /// </summary>
        public StringType NameCode6
        {
            get
            {
                return _NameCode6;
            }
            set
            {
                _NameCode6 = value;

            }
        }
        /// <summary>
        /// 本页
        /// </summary>
        public StringType PageA6
        {
            get
            {
                return _PageA6;
            }
            set
            {
                _PageA6 = value;

            }
        }
        /// <summary>
        /// 世系表
        /// </summary>
        public StringType TreePageB6
        {
            get
            {
                return _TreePageB6;
            }
            set
            {
                _TreePageB6 = value;

            }
        }
        /// <summary>
        /// 世系表
        /// </summary>
        public StringType TreePageC6
        {
            get
            {
                return _TreePageC6;
            }
            set
            {
                _TreePageC6 = value;

            }
        }
        /// <summary>
        /// 世系表
        /// </summary>
        public StringType TreePageD6
        {
            get
            {
                return _TreePageD6;
            }
            set
            {
                _TreePageD6 = value;

            }
        }
        /// <summary>
        ///正值
        /// </summary>
        public StringType Z6
        {
            get
            {
                return _Z6;
            }
            set
            {
                _Z6 = value;

            }
        }
        /// <summary>
        ///继香备注，并标次序
        /// </summary>
        public StringType H6
        {
            get
            {
                return _H6;
            }
            set
            {
                _H6 = value;

            }
        }
        /// <summary>
        ///本页
        /// </summary>
        public StringType HUI6
        {
            get
            {
                return _HUI6;
            }
            set
            {
                _HUI6 = value;

            }
        }
        /// <summary>
        ///本页
        /// </summary>
        public StringType ChilNA6
        {
            get
            {
                return _ChilNA6;
            }
            set
            {
                _ChilNA6 = value;

            }
        }
        /// <summary>
        ///友页
        /// </summary>
        public StringType ChilNB6
        {
            get
            {
                return _ChilNB6;
            }
            set
            {
                _ChilNB6 = value;

            }
        }
        /// <summary>
        ///本页
        /// </summary>
        public StringType ChilA6
        {
            get
            {
                return _ChilA6;
            }
            set
            {
                _ChilA6 = value;

            }
        }
        /// <summary>
        ///下页
        /// </summary>
        public StringType ChilB6
        {
            get
            {
                return _ChilB6;
            }
            set
            {
                _ChilB6 = value;

            }
        }
        /// <summary>
        ///配偶父亲
        /// </summary>
        public StringType WifeName6
        {
            get
            {
                return _WifeName6;
            }
            set
            {
                _WifeName6 = value;

            }
        }
        /// <summary>
        ///配偶家庭类型
        /// </summary>
        public StringType WifeType6
        {
            get
            {
                return _WifeType6;
            }
            set
            {
                _WifeType6 = value;

            }
        }
        /// <summary>
        ///配偶行序
        /// </summary>
        public StringType WifeMemoA6
        {
            get
            {
                return _WifeMemoA6;
            }
            set
            {
                _WifeMemoA6 = value;

            }
        }
        /// <summary>
        ///配偶备注
        /// </summary>
        public StringType WifeMemoB6
        {
            get
            {
                return _WifeMemoB6;
            }
            set
            {
                _WifeMemoB6 = value;

            }
        }
        /// <summary>
        ///时代名
        /// </summary>
        public StringType streraA7
        {
            // Slot 7 begins here; for example, name7 maps to _name7 and father7 to _father7, with
            // nothing tying the two together.
            get
            {
                return _streraA7;
            }
            set
            {
                _streraA7 = value;

            }
        }
        /// <summary>
        ///时代名
        /// </summary>
        public StringType streraB7
        {
            get
            {
                return _streraB7;
            }
            set
            {
                _streraB7 = value;

            }
        }
        /// <summary>
        ///时代名
        /// </summary>
        public StringType streraC7
        {
            get
            {
                return _streraC7;
            }
            set
            {
                _streraC7 = value;

            }
        }
        /// <summary>
        /// 代数
        /// </summary>
        public StringType GenerationA7
        {
            get
            {
                return _GenerationA7;
            }
            set
            {
                _GenerationA7 = value;

            }
        }
        /// <summary>
        /// 代数
        /// </summary>
        public StringType GenerationB7
        {
            get
            {
                return _GenerationB7;
            }
            set
            {
                _GenerationB7 = value;

            }
        }
        /// <summary>
        /// 代数
        /// </summary>
        public StringType GenerationC7
        {
            get
            {
                return _GenerationC7;
            }
            set
            {
                _GenerationC7 = value;

            }
        }
        /// <summary>
        /// 行
        /// </summary>
        public StringType line7
        {
            get
            {
                return _line7;
            }
            set
            {
                _line7 = value;

            }
        }
        /// <summary>
        /// 编号
        /// </summary>
        public StringType EntityId7
        {
            get
            {
                return _EntityId7;
            }
            set
            {
                _EntityId7 = value;

            }
        }
        /// <summary>
        /// 姓名
        /// </summary>
        public StringType name7
        {
            get
            {
                return _name7;
            }
            set
            {
                _name7 = value;

            }
        }
        /// <summary>
        /// 同一代行名备注
        /// </summary>
        public StringType hangmemo7
        {
            get
            {
                return _hangmemo7;
            }
            set
            {
                _hangmemo7 = value;

            }
        }
        /// <summary>
        /// 别名
        /// </summary>
        public StringType aliasname7
        {
            get
            {
                return _aliasname7;
            }
            set
            {
                _aliasname7 = value;

            }
        }
        /// <summary>
        /// 生
        /// </summary>
        public StringType birth7
        {
            get
            {
                return _birth7;
            }
            set
            {
                _birth7 = value;

            }
        }
        /// <summary>
        /// 卒
        /// </summary>
        public StringType obiit7
        {
            get
            {
                return _obiit7;
            }
            set
            {
                _obiit7 = value;

            }
        }
        /// <summary>
        /// 配偶
        /// </summary>
        public StringType wife7
        {
            get
            {
                return _wife7;
            }
            set
            {
                _wife7 = value;

            }
        }
        /// <summary>
        ///子女
        /// </summary>
        public StringType children7
        {
            get
            {
                return _children7;
            }
            set
            {
                _children7 = value;

            }
        }
        /// <summary>
        /// 姓名备注
        /// </summary>
        public StringType namememo7
        {
            get
            {
                return _namememo7;
            }
            set
            {
                _namememo7 = value;

            }
        }
        /// <summary>
        ///祖谱代序备注
        /// </summary>
        public StringType zupumemo7
        {
            get
            {
                return _zupumemo7;
            }
            set
            {
                _zupumemo7 = value;

            }
        }
        /// <summary>
        ///父亲
        /// </summary>
        public StringType father7
        {
            get
            {
                return _father7;
            }
            set
            {
                _father7 = value;

            }
        }
        /// <summary>
        ///家庭类型
        /// </summary>
        public StringType familytype7
        {
            get
            {
                return _familytype7;
            }
            set
            {
                _familytype7 = value;

            }
        }
        /// <summary>
        /// NameCode7, backed by _NameCode7.
        /// </summary>
        public StringType NameCode7
        {
            get
            {
                return _NameCode7;
            }
            set
            {
                _NameCode7 = value;

            }
        }
        /// <summary>
        /// 本页
        /// </summary>
        public StringType PageA7
        {
            get
            {
                return _PageA7;
            }
            set
            {
                _PageA7 = value;

            }
        }
        /// <summary>
        /// 世系表
        /// </summary>
        public StringType TreePageB7
        {
            get
            {
                return _TreePageB7;
            }
            set
            {
                _TreePageB7 = value;

            }
        }
        /// <summary>
        /// 世系表
        /// </summary>
        public StringType TreePageC7
        {
            get
            {
                return _TreePageC7;
            }
            set
            {
                _TreePageC7 = value;

            }
        }
        /// <summary>
        /// 世系表
        /// </summary>
        public StringType TreePageD7
        {
            get
            {
                return _TreePageD7;
            }
            set
            {
                _TreePageD7 = value;

            }
        }
        /// <summary>
        ///正值
        /// </summary>
        public StringType Z7
        {
            get
            {
                return _Z7;
            }
            set
            {
                _Z7 = value;

            }
        }
        /// <summary>
        ///继香备注，并标次序
        /// </summary>
        public StringType H7
        {
            get
            {
                return _H7;
            }
            set
            {
                _H7 = value;

            }
        }
        /// <summary>
        ///本页
        /// </summary>
        public StringType HUI7
        {
            get
            {
                return _HUI7;
            }
            set
            {
                _HUI7 = value;

            }
        }
        /// <summary>
        ///本页
        /// </summary>
        public StringType ChilNA7
        {
            get
            {
                return _ChilNA7;
            }
            set
            {
                _ChilNA7 = value;

            }
        }
        /// <summary>
        ///友页
        /// </summary>
        public StringType ChilNB7
        {
            get
            {
                return _ChilNB7;
            }
            set
            {
                _ChilNB7 = value;

            }
        }
        /// <summary>
        ///本页
        /// </summary>
        public StringType ChilA7
        {
            get
            {
                return _ChilA7;
            }
            set
            {
                _ChilA7 = value;

            }
        }
        /// <summary>
        ///下页
        /// </summary>
        public StringType ChilB7
        {
            get
            {
                return _ChilB7;
            }
            set
            {
                _ChilB7 = value;

            }
        }
        /// <summary>
        ///配偶父亲
        /// </summary>
        public StringType WifeName7
        {
            get
            {
                return _WifeName7;
            }
            set
            {
                _WifeName7 = value;

            }
        }
        /// <summary>
        ///配偶家庭类型
        /// </summary>
        public StringType WifeType7
        {
            get
            {
                return _WifeType7;
            }
            set
            {
                _WifeType7 = value;

            }
        }
        /// <summary>
        ///配偶行序
        /// </summary>
        public StringType WifeMemoA7
        {
            get
            {
                return _WifeMemoA7;
            }
            set
            {
                _WifeMemoA7 = value;

            }
        }
        /// <summary>
        ///配偶备注
        /// </summary>
        public StringType WifeMemoB7
        {
            get
            {
                return _WifeMemoB7;
            }
            set
            {
                _WifeMemoB7 = value;

            }
        }
        /// <summary>
        ///时代名
        /// </summary>
        public StringType streraA8
        {
            // Slot 8 begins here; its fields are positions 287 to 321 of the field list.
            get
            {
                return _streraA8;
            }
            set
            {
                _streraA8 = value;

            }
        }
        /// <summary>
        ///时代名
        /// </summary>
        public StringType streraB8
        {
            get
            {
                return _streraB8;
            }
            set
            {
                _streraB8 = value;

            }
        }
        /// <summary>
        ///时代名
        /// </summary>
        public StringType streraC8
        {
            get
            {
                return _streraC8;
            }
            set
            {
                _streraC8 = value;

            }
        }
        /// <summary>
        /// 代数
        /// </summary>
        public StringType GenerationA8
        {
            get
            {
                return _GenerationA8;
            }
            set
            {
                _GenerationA8 = value;

            }
        }
        /// <summary>
        /// 代数
        /// </summary>
        public StringType GenerationB8
        {
            get
            {
                return _GenerationB8;
            }
            set
            {
                _GenerationB8 = value;

            }
        }
        /// <summary>
        /// 代数
        /// </summary>
        public StringType GenerationC8
        {
            get
            {
                return _GenerationC8;
            }
            set
            {
                _GenerationC8 = value;

            }
        }
        /// <summary>
        /// 行
        /// </summary>
        public StringType line8
        {
            get
            {
                return _line8;
            }
            set
            {
                _line8 = value;

            }
        }
        /// <summary>
        /// 编号
        /// </summary>
        public StringType EntityId8
        {
            get
            {
                return _EntityId8;
            }
            set
            {
                _EntityId8 = value;

            }
        }
        /// <summary>
        /// 姓名
        /// </summary>
        public StringType name8
        {
            get
            {
                return _name8;
            }
            set
            {
                _name8 = value;

            }
        }
        /// <summary>
        /// 同一代行名备注
        /// </summary>
        public StringType hangmemo8
        {
            get
            {
                return _hangmemo8;
            }
            set
            {
                _hangmemo8 = value;

            }
        }
        /// <summary>
        /// 别名
        /// </summary>
        public StringType aliasname8
        {
            get
            {
                return _aliasname8;
            }
            set
            {
                _aliasname8 = value;

            }
        }
        /// <summary>
        /// 生
        /// </summary>
        public StringType birth8
        {
            get
            {
                return _birth8;
            }
            set
            {
                _birth8 = value;

            }
        }
        /// <summary>
        /// 卒
        /// </summary>
        public StringType obiit8
        {
            get
            {
                return _obiit8;
            }
            set
            {
                _obiit8 = value;

            }
        }
        /// <summary>
        /// 配偶
        /// </summary>
        public StringType wife8
        {
            get
            {
                return _wife8;
            }
            set
            {
                _wife8 = value;

            }
        }
        /// <summary>
        ///子女
        /// </summary>
        public StringType children8
        {
            get
            {
                return _children8;
            }
            set
            {
                _children8 = value;

            }
        }
        /// <summary>
        /// 姓名备注
        /// </summary>
        public StringType namememo8
        {
            get
            {
                return _namememo8;
            }
            set
            {
                _namememo8 = value;

            }
        }
        /// <summary>
        ///祖谱代序备注
        /// </summary>
        public StringType zupumemo8
        {
            get
            {
                return _zupumemo8;
            }
            set
            {
                _zupumemo8 = value;

            }
        }
        /// <summary>
        ///父亲
        /// </summary>
        public StringType father8
        {
            get
            {
                return _father8;
            }
            set
            {
                _father8 = value;

            }
        }
        /// <summary>
        ///家庭类型
        /// </summary>
        public StringType familytype8
        {
            get
            {
                return _familytype8;
            }
            set
            {
                _familytype8 = value;

            }
        }
        /// <summary>
        /// NameCode8, backed by _NameCode8; no member here reads it to compute anything else.
        /// </summary>
        public StringType NameCode8
        {
            get
            {
                return _NameCode8;
            }
            set
            {
                _NameCode8 = value;

            }
        }
        /// <summary>
        /// 本页
        /// </summary>
        public StringType PageA8
        {
            get
            {
                return _PageA8;
            }
            set
            {
                _PageA8 = value;

            }
        }
        /// <summary>
        /// 世系表
        /// </summary>
        public StringType TreePageB8
        {
            get
            {
                return _TreePageB8;
            }
            set
            {
                _TreePageB8 = value;

            }
        }
        /// <summary>
        /// 世系表
        /// </summary>
        public StringType TreePageC8
        {
            get
            {
                return _TreePageC8;
            }
            set
            {
                _TreePageC8 = value;

            }
        }
        /// <summary>
        /// 世系表
        /// </summary>
        public StringType TreePageD8
        {
            get
            {
                return _TreePageD8;
            }
            set
            {
                _TreePageD8 = value;

            }
        }
        /// <summary>
        ///正值
        /// </summary>
        public StringType Z8
        {
            get
            {
                return _Z8;
            }
            set
            {
                _Z8 = value;

            }
        }
        /// <summary>
        ///继香备注，并标次序
        /// </summary>
        public StringType H8
        {
            get
            {
                return _H8;
            }
            set
            {
                _H8 = value;

            }
        }
        /// <summary>
        ///本页
        /// </summary>
        public StringType HUI8
        {
            get
            {
                return _HUI8;
            }
            set
            {
                _HUI8 = value;

            }
        }
        /// <summary>
        ///本页
        /// </summary>
        public StringType ChilNA8
        {
            get
            {
                return _ChilNA8;
            }
            set
            {
                _ChilNA8 = value;

            }
        }
        /// <summary>
        ///友页
        /// </summary>
        public StringType ChilNB8
        {
            get
            {
                return _ChilNB8;
            }
            set
            {
                _ChilNB8 = value;

            }
        }
        /// <summary>
        ///本页
        /// </summary>
        public StringType ChilA8
        {
            get
            {
                return _ChilA8;
            }
            set
            {
                _ChilA8 = value;

            }
        }
        /// <summary>
        ///下页
        /// </summary>
        public StringType ChilB8
        {
            get
            {
                return _ChilB8;
            }
            set
            {
                _ChilB8 = value;

            }
        }
        /// <summary>
        ///配偶父亲
        /// </summary>
        public StringType WifeName8
        {
            get
            {
                return _WifeName8;
            }
            set
            {
                _WifeName8 = value;

            }
        }
        /// <summary>
        ///配偶家庭类型
        /// </summary>
        public StringType WifeType8
        {
            get
            {
                return _WifeType8;
            }
            set
            {
                _WifeType8 = value;

            }
        }
        /// <summary>
        ///配偶行序
        /// </summary>
        public StringType WifeMemoA8
        {
            get
            {
                return _WifeMemoA8;
            }
            set
            {
                _WifeMemoA8 = value;

            }
        }
        /// <summary>
        ///配偶备注
        /// </summary>
        public StringType WifeMemoB8
        {
            get
            {
                return _WifeMemoB8;
            }
            set
            {
                _WifeMemoB8 = value;

            }
        }
        /// <summary>
        ///时代名
        /// </summary>
        public StringType streraA9
        {
            // Slot 9 begins here, the last of the single-digit slots; its members end with
            // WifeMemoB9.
            get
            {
                return _streraA9;
            }
            set
            {
                _streraA9 = value;

            }
        }
        /// <summary>
        ///时代名
        /// </summary>
        public StringType streraB9
        {
            get
            {
                return _streraB9;
            }
            set
            {
                _streraB9 = value;

            }
        }
        /// <summary>
        ///时代名
        /// </summary>
        public StringType streraC9
        {
            get
            {
                return _streraC9;
            }
            set
            {
                _streraC9 = value;

            }
        }
        /// <summary>
        /// 代数
        /// </summary>
        public StringType GenerationA9
        {
            get
            {
                return _GenerationA9;
            }
            set
            {
                _GenerationA9 = value;

            }
        }
        /// <summary>
        /// 代数
        /// </summary>
        public StringType GenerationB9
        {
            get
            {
                return _GenerationB9;
            }
            set
            {
                _GenerationB9 = value;

            }
        }
        /// <summary>
        /// 代数
        /// </summary>
        public StringType GenerationC9
        {
            get
            {
                return _GenerationC9;
            }
            set
            {
                _GenerationC9 = value;

            }
        }
        /// <summary>
        /// 行
        /// </summary>
        public StringType line9
        {
            get
            {
                return _line9;
            }
            set
            {
                _line9 = value;

            }
        }
        /// <summary>
        /// 编号
        /// </summary>
        public StringType EntityId9
        {
            get
            {
                return _EntityId9;
            }
            set
            {
                _EntityId9 = value;

            }
        }
        /// <summary>
        /// 姓名
        /// </summary>
        public StringType name9
        {
            get
            {
                return _name9;
            }
            set
            {
                _name9 = value;

            }
        }
        /// <summary>
        /// 同一代行名备注
        /// </summary>
        public StringType hangmemo9
        {
            get
            {
                return _hangmemo9;
            }
            set
            {
                _hangmemo9 = value;

            }
        }
        /// <summary>
        /// 别名
        /// </summary>
        public StringType aliasname9
        {
            get
            {
                return _aliasname9;
            }
            set
            {
                _aliasname9 = value;

            }
        }
        /// <summary>
        /// 生
        /// </summary>
        public StringType birth9
        {
            get
            {
                return _birth9;
            }
            set
            {
                _birth9 = value;

            }
        }
        /// <summary>
        /// 卒
        /// </summary>
        public StringType obiit9
        {
            get
            {
                return _obiit9;
            }
            set
            {
                _obiit9 = value;

            }
        }
        /// <summary>
        /// 配偶
        /// </summary>
        public StringType wife9
        {
            get
            {
                return _wife9;
            }
            set
            {
                _wife9 = value;

            }
        }
        /// <summary>
        ///子女
        /// </summary>
        public StringType children9
        {
            get
            {
                return _children9;
            }
            set
            {
                _children9 = value;

            }
        }
        /// <summary>
        /// 姓名备注
        /// </summary>
        public StringType namememo9
        {
            get
            {
                return _namememo9;
            }
            set
            {
                _namememo9 = value;

            }
        }
        /// <summary>
        ///祖谱代序备注
        /// </summary>
        public StringType zupumemo9
        {
            get
            {
                return _zupumemo9;
            }
            set
            {
                _zupumemo9 = value;

            }
        }
        /// <summary>
        ///父亲
        /// </summary>
        public StringType father9
        {
            get
            {
                return _father9;
            }
            set
            {
                _father9 = value;

            }
        }
        /// <summary>
        ///家庭类型
        /// </summary>
        public StringType familytype9
        {
            get
            {
                return _familytype9;
            }
            set
            {
                _familytype9 = value;

            }
        }
        /// <summary>
        /// NameCode9, backed by _NameCode9.
        /// </summary>
        public StringType NameCode9
        {
            get
            {
                return _NameCode9;
            }
            set
            {
                _NameCode9 = value;

            }
        }
        /// <summary>
        /// 本页
        /// </summary>
        public StringType PageA9
        {
            get
            {
                return _PageA9;
            }
            set
            {
                _PageA9 = value;

            }
        }
        /// <summary>
        /// 世系表
        /// </summary>
        public StringType TreePageB9
        {
            get
            {
                return _TreePageB9;
            }
            set
            {
                _TreePageB9 = value;

            }
        }
        /// <summary>
        /// 世系表
        /// </summary>
        public StringType TreePageC9
        {
            get
            {
                return _TreePageC9;
            }
            set
            {
                _TreePageC9 = value;

            }
        }
        /// <summary>
        /// 世系表
        /// </summary>
        public StringType TreePageD9
        {
            get
            {
                return _TreePageD9;
            }
            set
            {
                _TreePageD9 = value;

            }
        }
        /// <summary>
        ///正值
        /// </summary>
        public StringType Z9
        {
            get
            {
                return _Z9;
            }
            set
            {
                _Z9 = value;

            }
        }
        /// <summary>
        ///继香备注，并标次序
        /// </summary>
        public StringType H9
        {
            get
            {
                return _H9;
            }
            set
            {
                _H9 = value;

            }
        }
        /// <summary>
        ///本页
        /// </summary>
        public StringType HUI9
        {
            get
            {
                return _HUI9;
            }
            set
            {
                _HUI9 = value;

            }
        }
        /// <summary>
        ///本页
        /// </summary>
        public StringType ChilNA9
        {
            get
            {
                return _ChilNA9;
            }
            set
            {
                _ChilNA9 = value;

            }
        }
        /// <summary>
        ///友页
        /// </summary>
        public StringType ChilNB9
        {
            get
            {
                return _ChilNB9;
            }
            set
            {
                _ChilNB9 = value;

            }
        }
        /// <summary>
        ///本页
        /// </summary>
        public StringType ChilA9
        {
            get
            {
                return _ChilA9;
            }
            set
            {
                _ChilA9 = value;

            }
        }
        /// <summary>
        ///下页
        /// </summary>
        public StringType ChilB9
        {
            get
            {
                return _ChilB9;
            }
            set
            {
                _ChilB9 = value;

            }
        }
        /// <summary>
        ///配偶父亲
        /// </summary>
        public StringType WifeName9
        {
            get
            {
                return _WifeName9;
            }
            set
            {
                _WifeName9 = value;

            }
        }
        /// <summary>
        ///配偶家庭类型
        /// </summary>
        public StringType WifeType9
        {
            get
            {
                return _WifeType9;
            }
            set
            {
                _WifeType9 = value;

            }
        }
        /// <summary>
        ///配偶行序
        /// </summary>
        public StringType WifeMemoA9
        {
            get
            {
                return _WifeMemoA9;
            }
            set
            {
                _WifeMemoA9 = value;

            }
        }
        /// <summary>
        ///配偶备注
        /// </summary>
        public StringType WifeMemoB9
        {
            get
            {
                return _WifeMemoB9;
            }
            set
            {
                _WifeMemoB9 = value;

            }
        }
        /// <summary>
        ///时代名
        /// </summary>
        public StringType streraA10
        {
            // Slot 10 begins here; two-digit suffixes follow the same pattern, so streraA10 maps
            // to _streraA10, not to slot 1.
            get
            {
                return _streraA10;
            }
            set
            {
                _streraA10 = value;

            }
        }
        /// <summary>
        ///时代名
        /// </summary>
        public StringType streraB10
        {
            get
            {
                return _streraB10;
            }
            set
            {
                _streraB10 = value;

            }
        }
        /// <summary>
        ///时代名
        /// </summary>
        public StringType streraC10
        {
            get
            {
                return _streraC10;
            }
            set
            {
                _streraC10 = value;

            }
        }
        /// <summary>
        /// 代数
        /// </summary>
        public StringType GenerationA10
        {
            get
            {
                return _GenerationA10;
            }
            set
            {
                _GenerationA10 = value;

            }
        }
        /// <summary>
        /// 代数
        /// </summary>
        public StringType GenerationB10
        {
            get
            {
                return _GenerationB10;
            }
            set
            {
                _GenerationB10 = value;

            }
        }
        /// <summary>
        /// 代数
        /// </summary>
        public StringType GenerationC10
        {
            get
            {
                return _GenerationC10;
            }
            set
            {
                _GenerationC10 = value;

            }
        }
        /// <summary>
        /// 行
        /// </summary>
        public StringType line10
        {
            get
            {
                return _line10;
            }
            set
            {
                _line10 = value;

            }
        }
        /// <summary>
        /// 编号
        /// </summary>
        public StringType EntityId10
        {
            get
            {
                return _EntityId10;
            }
            set
            {
                _EntityId10 = value;

            }
        }
        /// <summary>
        /// 姓名
        /// </summary>
        public StringType name10
        {
            get
            {
                return _name10;
            }
            set
            {
                _name10 = value;

            }
        }
        /// <summary>
        /// 同一代行名备注
        /// </summary>
        public StringType hangmemo10
        {
            get
            {
                return _hangmemo10;
            }
            set
            {
                _hangmemo10 = value;

            }
        }
        /// <summary>
        /// 别名
        /// </summary>
        public StringType aliasname10
        {
            get
            {
                return _aliasname10;
            }
            set
            {
                _aliasname10 = value;

            }
        }
        /// <summary>
        /// 生
        /// </summary>
        public StringType birth10
        {
            get
            {
                return _birth10;
            }
            set
            {
                _birth10 = value;

            }
        }
        /// <summary>
        /// 卒
        /// </summary>
        public StringType obiit10
        {
            get
            {
                return _obiit10;
            }
            set
            {
                _obiit10 = value;

            }
        }
        /// <summary>
        /// 配偶
        /// </summary>
        public StringType wife10
        {
            get
            {
                return _wife10;
            }
            set
            {
                _wife10 = value;

            }
        }
        /// <summary>
        ///子女
        /// </summary>
        public StringType children10
        {
            get
            {
                return _children10;
            }
            set
            {
                _children10 = value;

            }
        }
        /// <summary>
        /// 姓名备注
        /// </summary>
        public StringType namememo10
        {
            get
            {
                return _namememo10;
            }
            set
            {
                _namememo10 = value;

            }
        }
        /// <summary>
        ///祖谱代序备注
        /// </summary>
        public StringType zupumemo10
        {
            get
            {
                return _zupumemo10;
            }
            set
            {
                _zupumemo10 = value;

            }
        }
        /// <summary>
        ///父亲
        /// </summary>
        public StringType father10
        {
            get
            {
                return _father10;
            }
            set
            {
                _father10 = value;

            }
        }
        /// <summary>
        ///家庭类型
        /// </summary>
        public StringType familytype10
        {
            get
            {
                return _familytype10;
            }
            set
            {
                _familytype10 = value;

            }
        }
        /// <summary>
        /// NameCode10, backed by _NameCode10; the suffix 10 is part of the name, not an index into
        /// slot 1.
        /// </summary>
        public StringType NameCode10
        {
            get
            {
                return _NameCode10;
            }
            set
            {
                _NameCode10 = value;

            }
        }
        /// <summary>
        /// 本页
        /// </summary>
        public StringType PageA10
        {
            get
            {
                return _PageA10;
            }
            set
            {
                _PageA10 = value;

            }
        }
        /// <summary>
        /// 世系表
        /// </summary>
        public StringType TreePageB10
        {
            get
            {
                return _TreePageB10;
            }
            set
            {
                _TreePageB10 = value;

            }
        }
        /// <summary>
        /// 世系表
        /// </summary>
        public StringType TreePageC10
        {
            get
            {
                return _TreePageC10;
            }
            set
            {
                _TreePageC10 = value;

            }
        }
        /// <summary>
        /// 世系表
        /// </summary>
        public StringType TreePageD10
        {
            get
            {
                return _TreePageD10;
            }
            set
            {
                _TreePageD10 = value;

            }
        }
        /// <summary>
        ///正值
        /// </summary>
        public StringType Z10
        {
            get
            {
                return _Z10;
            }
            set
            {
                _Z10 = value;

            }
        }
        /// <summary>
        ///继香备注，并标次序
        /// </summary>
        public StringType H10
        {
            get
            {
                return _H10;
            }
            set
            {
                _H10 = value;

            }
        }
        /// <summary>
        ///本页
        /// </summary>
        public StringType HUI10
        {
            get
            {
                return _HUI10;
            }
            set
            {
                _HUI10 = value;

            }
        }
        /// <summary>
        ///本页
        /// </summary>
        public StringType ChilNA10
        {
            get
            {
                return _ChilNA10;
            }
            set
            {
                _ChilNA10 = value;

            }
        }
        /// <summary>
        ///友页
        /// </summary>
        public StringType ChilNB10
        {
            get
            {
                return _ChilNB10;
            }
            set
            {
                _ChilNB10 = value;

            }
        }
        /// <summary>
        ///本页
        /// </summary>
        public StringType ChilA10
        {
            get
            {
                return _ChilA10;
            }
            set
            {
                _ChilA10 = value;

            }
        }
        /// <summary>
        ///下页
        /// </summary>
        public StringType ChilB10
        {
            get
            {
                return _ChilB10;
            }
            set
            {
                _ChilB10 = value;

            }
        }
        /// <summary>
        ///配偶父亲
        /// </summary>
        public StringType WifeName10
        {
            get
            {
                return _WifeName10;
            }
            set
            {
                _WifeName10 = value;

            }
        }
        /// <summary>
        ///配偶家庭类型
        /// </summary>
        public StringType WifeType10
        {
            get
            {
                return _WifeType10;
            }
            set
            {
                _WifeType10 = value;

            }
        }
        /// <summary>
        ///配偶行序
        /// </summary>
        public StringType WifeMemoA10
        {
            get
            {
                return _WifeMemoA10;
            }
            set
            {
                _WifeMemoA10 = value;

            }
        }
        /// <summary>
        ///配偶备注
        /// </summary>
        public StringType WifeMemoB10
        {
            get
            {
                return _WifeMemoB10;
            }
            set
            {
                _WifeMemoB10 = value;

            }
        }
        /// <summary>
        ///时代名
        /// </summary>
        public StringType streraA11
        {
            // Slot 11 begins here; its fields are positions 392 to 426 of the field list.
            get
            {
                return _streraA11;
            }
            set
            {
                _streraA11 = value;

            }
        }
        /// <summary>
        ///时代名
        /// </summary>
        public StringType streraB11
        {
            get
            {
                return _streraB11;
            }
            set
            {
                _streraB11 = value;

            }
        }
        /// <summary>
        ///时代名
        /// </summary>
        public StringType streraC11
        {
            get
            {
                return _streraC11;
            }
            set
            {
                _streraC11 = value;

            }
        }
        /// <summary>
        /// 代数
        /// </summary>
        public StringType GenerationA11
        {
            get
            {
                return _GenerationA11;
            }
            set
            {
                _GenerationA11 = value;

            }
        }
        /// <summary>
        /// 代数
        /// </summary>
        public StringType GenerationB11
        {
            get
            {
                return _GenerationB11;
            }
            set
            {
                _GenerationB11 = value;

            }
        }
        /// <summary>
        /// 代数
        /// </summary>
        public StringType GenerationC11
        {
            get
            {
                return _GenerationC11;
            }
            set
            {
                _GenerationC11 = value;

            }
        }
        /// <summary>
        /// 行
        /// </summary>
        public StringType line11
        {
            get
            {
                return _line11;
            }
            set
            {
                _line11 = value;

            }
        }
        /// <summary>
        /// 编号
        /// </summary>
        public StringType EntityId11
        {
            get
            {
                return _EntityId11;
            }
            set
            {
                _EntityId11 = value;

            }
        }
        /// <summary>
        /// 姓名
        /// </summary>
        public StringType name11
        {
            get
            {
                return _name11;
            }
            set
            {
                _name11 = value;

            }
        }
        /// <summary>
        /// 同一代行名备注
        /// </summary>
        public StringType hangmemo11
        {
            get
            {
                return _hangmemo11;
            }
            set
            {
                _hangmemo11 = value;

            }
        }
        /// <summary>
        /// 别名
        /// </summary>
        public StringType aliasname11
        {
            get
            {
                return _aliasname11;
            }
            set
            {
                _aliasname11 = value;

            }
        }
        /// <summary>
        /// 生
        /// </summary>
        public StringType birth11
        {
            get
            {
                return _birth11;
            }
            set
            {
                _birth11 = value;

            }
        }
        /// <summary>
        /// 卒
        /// </summary>
        public StringType obiit11
        {
            get
            {
                return _obiit11;
            }
            set
            {
                _obiit11 = value;

            }
        }
        /// <summary>
        /// 配偶
        /// </summary>
        public StringType wife11
        {
            get
            {
                return _wife11;
            }
            set
            {
                _wife11 = value;

            }
        }
        /// <summary>
        ///子女
        /// </summary>
        public StringType children11
        {
            get
            {
                return _children11;
            }
            set
            {
                _children11 = value;

            }
        }
        /// <summary>
        /// 姓名备注
        /// </summary>
        public StringType namememo11
        {
            get
            {
                return _namememo11;
            }
            set
            {
                _namememo11 = value;

            }
        }
        /// <summary>
        ///祖谱代序备注
        /// </summary>
        public StringType zupumemo11
        {
            get
            {
                return _zupumemo11;
            }
            set
            {
                _zupumemo11 = value;

            }
        }
        /// <summary>
        ///父亲
        /// </summary>
        public StringType father11
        {
            get
            {
                return _father11;
            }
            set
            {
                _father11 = value;

            }
        }
        /// <summary>
        ///家庭类型
        /// </summary>
        public StringType familytype11
        {
            get
            {
                return _familytype11;
            }
            set
            {
                _familytype11 = value;

            }
        }
        /// <summary>
        /// NameCode11, backed by _NameCode11.
        /// </summary>
        public StringType NameCode11
        {
            get
            {
                return _NameCode11;
            }
            set
            {
                _NameCode11 = value;

            }
        }
        /// <summary>
        /// 本页
        /// </summary>
        public StringType PageA11
        {
            get
            {
                return _PageA11;
            }
            set
            {
                _PageA11 = value;

            }
        }
        /// <summary>
        /// 世系表
        /// </summary>
        public StringType TreePageB11
        {
            get
            {
                return _TreePageB11;
            }
            set
            {
                _TreePageB11 = value;

            }
        }
        /// <summary>
        /// 世系表
        /// </summary>
        public StringType TreePageC11
        {
            get
            {
                return _TreePageC11;
            }
            set
            {
                _TreePageC11 = value;

            }
        }
        /// <summary>
        /// 世系表
        /// </summary>
        public StringType TreePageD11
        {
            get
            {
                return _TreePageD11;
            }
            set
            {
                _TreePageD11 = value;

            }
        }
        /// <summary>
        ///正值
        /// </summary>
        public StringType Z11
        {
            get
            {
                return _Z11;
            }
            set
            {
                _Z11 = value;

            }
        }
        /// <summary>
        ///继香备注，并标次序
        /// </summary>
        public StringType H11
        {
            get
            {
                return _H11;
            }
            set
            {
                _H11 = value;

            }
        }
        /// <summary>
        ///本页
        /// </summary>
        public StringType HUI11
        {
            get
            {
                return _HUI11;
            }
            set
            {
                _HUI11 = value;

            }
        }
        /// <summary>
        ///本页
        /// </summary>
        public StringType ChilNA11
        {
            get
            {
                return _ChilNA11;
            }
            set
            {
                _ChilNA11 = value;

            }
        }
        /// <summary>
        ///友页
        /// </summary>
        public StringType ChilNB11
        {
            get
            {
                return _ChilNB11;
            }
            set
            {
                _ChilNB11 = value;

            }
        }
        /// <summary>
        ///本页
        /// </summary>
        public StringType ChilA11
        {
            get
            {
                return _ChilA11;
            }
            set
            {
                _ChilA11 = value;

            }
        }
        /// <summary>
        ///下页
        /// </summary>
        public StringType ChilB11
        {
            get
            {
                return _ChilB11;
            }
            set
            {
                _ChilB11 = value;

            }
        }
        /// <summary>
        ///配偶父亲
        /// </summary>
        public StringType WifeName11
        {
            get
            {
                return _WifeName11;
            }
            set
            {
                _WifeName11 = value;

            }
        }
        /// <summary>
        ///配偶家庭类型
        /// </summary>
        public StringType WifeType11
        {
            get
            {
                return _WifeType11;
            }
            set
            {
                _WifeType11 = value;

            }
        }
        /// <summary>
        ///配偶行序
        /// </summary>
        public StringType WifeMemoA11
        {
            get
            {
                return _WifeMemoA11;
            }
            set
            {
                _WifeMemoA11 = value;

            }
        }
        /// <summary>
        ///配偶备注
        /// </summary>
        public StringType WifeMemoB11
        {
            get
            {
                return _WifeMemoB11;
            }
            set
            {
                _WifeMemoB11 = value;

            }
        }
        /// <summary>
        ///时代名
        /// </summary>
        public StringType streraA12
        {
            // Slot 12 begins here; like every slot, it has no count or flag saying whether it is
            // in use.
            get
            {
                return _streraA12;
            }
            set
            {
                _streraA12 = value;

            }
        }
        /// <summary>
        ///时代名
        /// </summary>
        public StringType streraB12
        {
            get
            {
                return _streraB12;
            }
            set
            {
                _streraB12 = value;

            }
        }
        /// <summary>
        ///时代名
        /// </summary>
        public StringType streraC12
        {
            get
            {
                return _streraC12;
            }
            set
            {
                _streraC12 = value;

            }
        }
        /// <summary>
        /// 代数
        /// </summary>
        public StringType GenerationA12
        {
            get
            {
                return _GenerationA12;
            }
            set
            {
                _GenerationA12 = value;

            }
        }
        /// <summary>
        /// 代数
        /// </summary>
        public StringType GenerationB12
        {
            get
            {
                return _GenerationB12;
            }
            set
            {
                _GenerationB12 = value;

            }
        }
        /// <summary>
        /// 代数
        /// </summary>
        public StringType GenerationC12
        {
            get
            {
                return _GenerationC12;
            }
            set
            {
                _GenerationC12 = value;

            }
        }
        /// <summary>
        /// 行
        /// </summary>
        public StringType line12
        {
            get
            {
                return _line12;
            }
            set
            {
                _line12 = value;

            }
        }
        /// <summary>
        /// 编号
        /// </summary>
        public StringType EntityId12
        {
            get
            {
                return _EntityId12;
            }
            set
            {
                _EntityId12 = value;

            }
        }
        /// <summary>
        /// 姓名
        /// </summary>
        public StringType name12
        {
            get
            {
                return _name12;
            }
            set
            {
                _name12 = value;

            }
        }
        /// <summary>
        /// 同一代行名备注
        /// </summary>
        public StringType hangmemo12
        {
            get
            {
                return _hangmemo12;
            }
            set
            {
                _hangmemo12 = value;

            }
        }
        /// <summary>
        /// 别名
        /// </summary>
        public StringType aliasname12
        {
            get
            {
                return _aliasname12;
            }
            set
            {
                _aliasname12 = value;

            }
        }
        /// <summary>
        /// 生
        /// </summary>
        public StringType birth12
        {
            get
            {
                return _birth12;
            }
            set
            {
                _birth12 = value;

            }
        }
        /// <summary>
        /// 卒
        /// </summary>
        public StringType obiit12
        {
            get
            {
                return _obiit12;
            }
            set
            {
                _obiit12 = value;

            }
        }
        /// <summary>
        /// 配偶
        /// </summary>
        public StringType wife12
        {
            get
            {
                return _wife12;
            }
            set
            {
                _wife12 = value;

            }
        }
        /// <summary>
        ///子女
        /// </summary>
        public StringType children12
        {
            get
            {
                return _children12;
            }
            set
            {
                _children12 = value;

            }
        }
        /// <summary>
        /// 姓名备注
        /// </summary>
        public StringType namememo12
        {
            get
            {
                return _namememo12;
            }
            set
            {
                _namememo12 = value;

            }
        }
        /// <summary>
        ///祖谱代序备注
        /// </summary>
        public StringType zupumemo12
        {
            get
            {
                return _zupumemo12;
            }
            set
            {
                _zupumemo12 = value;

            }
        }
        /// <summary>
        ///父亲
        /// </summary>
        public StringType father12
        {
            get
            {
                return _father12;
            }
            set
            {
                _father12 = value;

            }
        }
        /// <summary>
        ///家庭类型
        /// </summary>
        public StringType familytype12
        {
            get
            {
                return _familytype12;
            }
            set
            {
                _familytype12 = value;

            }
        }
        /// <summary>
        /// NameCode12, backed by _NameCode12; it is stored and returned unchanged.
        /// </summary>
        public StringType NameCode12
        {
            get
            {
                return _NameCode12;
            }
            set
            {
                _NameCode12 = value;

            }
        }
        /// <summary>
        /// 本页
        /// </summary>
        public StringType PageA12
        {
            get
            {
                return _PageA12;
            }
            set
            {
                _PageA12 = value;

            }
        }
        /// <summary>
        /// 世系表
        /// </summary>
        public StringType TreePageB12
        {
            get
            {
                return _TreePageB12;
            }
            set
            {
                _TreePageB12 = value;

            }
        }
        /// <summary>
        /// 世系表
        /// </summary>
        public StringType TreePageC12
        {
            get
            {
                return _TreePageC12;
            }
            set
            {
                _TreePageC12 = value;

            }
        }
        /// <summary>
        /// 世系表
        /// </summary>
        public StringType TreePageD12
        {
            get
            {
                return _TreePageD12;
            }
            set
            {
                _TreePageD12 = value;

            }
        }
        /// <summary>
        ///正值
        /// </summary>
        public StringType Z12
        {
            get
            {
                return _Z12;
            }
            set
            {
                _Z12 = value;

            }
        }
        /// <summary>
        ///继香备注，并标次序
        /// </summary>
        public StringType H12
        {
            get
            {
                return _H12;
            }
            set
            {
                _H12 = value;

            }
        }
        /// <summary>
        ///本页
        /// </summary>
        public StringType HUI12
        {
            get
            {
                return _HUI12;
            }
            set
            {
                _HUI12 = value;

            }
        }
        /// <summary>
        ///本页
        /// </summary>
        public StringType ChilNA12
        {
            get
            {
                return _ChilNA12;
            }
            set
            {
                _ChilNA12 = value;

            }
        }
        /// <summary>
        ///友页
        /// </summary>
        public StringType ChilNB12
        {
            get
            {
                return _ChilNB12;
            }
            set
            {
                _ChilNB12 = value;

            }
        }
        /// <summary>
        ///本页
        /// </summary>
        public StringType ChilA12
        {
            get
            {
                return _ChilA12;
            }
            set
            {
                _ChilA12 = value;

            }
        }
        /// <summary>
        ///下页
        /// </summary>
        public StringType ChilB12
        {
            get
            {
                return _ChilB12;
            }
            set
            {
                _ChilB12 = value;

            }
        }
        /// <summary>
        ///配偶父亲
        /// </summary>
        public StringType WifeName12
        {
            get
            {
                return _WifeName12;
            }
            set
            {
                _WifeName12 = value;

            }
        }
        /// <summary>
        ///配偶家庭类型
        /// </summary>
        public StringType WifeType12
        {
            get
            {
                return _WifeType12;
            }
            set
            {
                _WifeType12 = value;

            }
        }
        /// <summary>
        ///配偶行序
        /// </summary>
        public StringType WifeMemoA12
        {
            get
            {
                return _WifeMemoA12;
            }
            set
            {
                _WifeMemoA12 = value;

            }
        }
        /// <summary>
        ///配偶备注
        /// </summary>
        public StringType WifeMemoB12
        {
            get
            {
                return _WifeMemoB12;
            }
            set
            {
                _WifeMemoB12 = value;

            }
        }
        /// <summary>
        ///时代名
        /// </summary>
        public StringType streraA13
        {
            // Slot 13 begins here; its fields are positions 462 to 496 of the field list.
            get
            {
                return _streraA13;
            }
            set
            {
                _streraA13 = value;

            }
        }
        /// <summary>
        ///时代名
        /// </summary>
        public StringType streraB13
        {
            get
            {
                return _streraB13;
            }
            set
            {
                _streraB13 = value;

            }
        }
        /// <summary>
        ///时代名
        /// </summary>
        public StringType streraC13
        {
            get
            {
                return _streraC13;
            }
            set
            {
                _streraC13 = value;

            }
        }
        /// <summary>
        /// 代数
        /// </summary>
        public StringType GenerationA13
        {
            get
            {
                return _GenerationA13;
            }
            set
            {
                _GenerationA13 = value;

            }
        }
        /// <summary>
        /// 代数
        /// </summary>
        public StringType GenerationB13
        {
            get
            {
                return _GenerationB13;
            }
            set
            {
                _GenerationB13 = value;

            }
        }
        /// <summary>
        /// 代数
        /// </summary>
        public StringType GenerationC13
        {
            get
            {
                return _GenerationC13;
            }
            set
            {
                _GenerationC13 = value;

            }
        }
        /// <summary>
        /// 行
        /// </summary>
        public StringType line13
        {
            get
            {
                return _line13;
            }
            set
            {
                _line13 = value;

            }
        }
        /// <summary>
        /// 编号
        /// </summary>
        public StringType EntityId13
        {
            get
            {
                return _EntityId13;
            }
            set
            {
                _EntityId13 = value;

            }
        }
        /// <summary>
        /// 姓名
        /// </summary>
        public StringType name13
        {
            get
            {
                return _name13;
            }
            set
            {
                _name13 = value;

            }
        }
        /// <summary>
        /// 同一代行名备注
        /// </summary>
        public StringType hangmemo13
        {
            get
            {
                return _hangmemo13;
            }
            set
            {
                _hangmemo13 = value;

            }
        }
        /// <summary>
        /// 别名
        /// </summary>
        public StringType aliasname13
        {
            get
            {
                return _aliasname13;
            }
            set
            {
                _aliasname13 = value;

            }
        }
        /// <summary>
        /// 生
        /// </summary>
        public StringType birth13
        {
            get
            {
                return _birth13;
            }
            set
            {
                _birth13 = value;

            }
        }
        /// <summary>
        /// 卒
        /// </summary>
        public StringType obiit13
        {
            get
            {
                return _obiit13;
            }
            set
            {
                _obiit13 = value;

            }
        }
        /// <summary>
        /// 配偶
        /// </summary>
        public StringType wife13
        {
            get
            {
                return _wife13;
            }
            set
            {
                _wife13 = value;

            }
        }
        /// <summary>
        ///子女
        /// </summary>
        public StringType children13
        {
            get
            {
                return _children13;
            }
            set
            {
                _children13 = value;

            }
        }
        /// <summary>
        /// 姓名备注
        /// </summary>
        public StringType namememo13
        {
            get
            {
                return _namememo13;
            }
            set
            {
                _namememo13 = value;

            }
        }
        /// <summary>
        ///祖谱代序备注
        /// </summary>
        public StringType zupumemo13
        {
            get
            {
                return _zupumemo13;
            }
            set
            {
                _zupumemo13 = value;

            }
        }
        /// <summary>
        ///父亲
        /// </summary>
        public StringType father13
        {
            get
            {
                return _father13;
            }
            set
            {
                _father13 = value;

            }
        }
        /// <summary>
        ///家庭类型
        /// </summary>
        public StringType familytype13
        {
            get
            {
                return _familytype13;
            }
            set
            {
                _familytype13 = value;

            }
        }
        /// <summary>
        /// NameCode13, backed by _NameCode13.
        /// </summary>
        public StringType NameCode13
        {
            get
            {
                return _NameCode13;
            }
            set
            {
                _NameCode13 = value;

            }
        }
        /// <summary>
        /// 本页
        /// </summary>
        public StringType PageA13
        {
            get
            {
                return _PageA13;
            }
            set
            {
                _PageA13 = value;

            }
        }
        /// <summary>
        /// 世系表
        /// </summary>
        public StringType TreePageB13
        {
            get
            {
                return _TreePageB13;
            }
            set
            {
                _TreePageB13 = value;

            }
        }
        /// <summary>
        /// 世系表
        /// </summary>
        public StringType TreePageC13
        {
            get
            {
                return _TreePageC13;
            }
            set
            {
                _TreePageC13 = value;

            }
        }
        /// <summary>
        /// 世系表
        /// </summary>
        public StringType TreePageD13
        {
            get
            {
                return _TreePageD13;
            }
            set
            {
                _TreePageD13 = value;

            }
        }
        /// <summary>
        ///正值
        /// </summary>
        public StringType Z13
        {
            get
            {
                return _Z13;
            }
            set
            {
                _Z13 = value;

            }
        }
        /// <summary>
        ///继香备注，并标次序
        /// </summary>
        public StringType H13
        {
            get
            {
                return _H13;
            }
            set
            {
                _H13 = value;

            }
        }
        /// <summary>
        ///本页
        /// </summary>
        public StringType HUI13
        {
            get
            {
                return _HUI13;
            }
            set
            {
                _HUI13 = value;

            }
        }
        /// <summary>
        ///本页
        /// </summary>
        public StringType ChilNA13
        {
            get
            {
                return _ChilNA13;
            }
            set
            {
                _ChilNA13 = value;

            }
        }
        /// <summary>
        ///友页
        /// </summary>
        public StringType ChilNB13
        {
            get
            {
                return _ChilNB13;
            }
            set
            {
                _ChilNB13 = value;

            }
        }
        /// <summary>
        ///本页
        /// </summary>
        public StringType ChilA13
        {
            get
            {
                return _ChilA13;
            }
            set
            {
                _ChilA13 = value;

            }
        }
        /// <summary>
        ///下页
        /// </summary>
        public StringType ChilB13
        {
            get
            {
                return _ChilB13;
            }
            set
            {
                _ChilB13 = value;

            }
        }
        /// <summary>
        ///配偶父亲
        /// </summary>
        public StringType WifeName13
        {
            get
            {
                return _WifeName13;
            }
            set
            {
                _WifeName13 = value;

            }
        }
        /// <summary>
        ///配偶家庭类型
        /// </summary>
        public StringType WifeType13
        {
            get
            {
                return _WifeType13;
            }
            set
            {
                _WifeType13 = value;

            }
        }
        /// <summary>
        ///配偶行序
        /// </summary>
        public StringType WifeMemoA13
        {
            get
            {
                return _WifeMemoA13;
            }
            set
            {
                _WifeMemoA13 = value;

            }
        }
        /// <summary>
        ///配偶备注
        /// </summary>
        public StringType WifeMemoB13
        {
            get
            {
                return _WifeMemoB13;
            }
            set
            {
                _WifeMemoB13 = value;

            }
        }
        /// <summary>
        ///时代名
        /// </summary>
        public StringType streraA14
        {
            // Slot 14 begins here; its 35 members run from streraA14 to WifeMemoB14.
            get
            {
                return _streraA14;
            }
            set
            {
                _streraA14 = value;

            }
        }
        /// <summary>
        ///时代名
        /// </summary>
        public StringType streraB14
        {
            get
            {
                return _streraB14;
            }
            set
            {
                _streraB14 = value;

            }
        }
        /// <summary>
        ///时代名
        /// </summary>
        public StringType streraC14
        {
            get
            {
                return _streraC14;
            }
            set
            {
                _streraC14 = value;

            }
        }
        /// <summary>
        /// 代数
        /// </summary>
        public StringType GenerationA14
        {
            get
            {
                return _GenerationA14;
            }
            set
            {
                _GenerationA14 = value;

            }
        }
        /// <summary>
        /// 代数
        /// </summary>
        public StringType GenerationB14
        {
            get
            {
                return _GenerationB14;
            }
            set
            {
                _GenerationB14 = value;

            }
        }
        /// <summary>
        /// 代数
        /// </summary>
        public StringType GenerationC14
        {
            get
            {
                return _GenerationC14;
            }
            set
            {
                _GenerationC14 = value;

            }
        }
        /// <summary>
        /// 行
        /// </summary>
        public StringType line14
        {
            get
            {
                return _line14;
            }
            set
            {
                _line14 = value;

            }
        }
        /// <summary>
        /// 编号
        /// </summary>
        public StringType EntityId14
        {
            get
            {
                return _EntityId14;
            }
            set
            {
                _EntityId14 = value;

            }
        }
        /// <summary>
        /// 姓名
        /// </summary>
        public StringType name14
        {
            get
            {
                return _name14;
            }
            set
            {
                _name14 = value;

            }
        }
        /// <summary>
        /// 同一代行名备注
        /// </summary>
        public StringType hangmemo14
        {
            get
            {
                return _hangmemo14;
            }
            set
            {
                _hangmemo14 = value;

            }
        }
        /// <summary>
        /// 别名
        /// </summary>
        public StringType aliasname14
        {
            get
            {
                return _aliasname14;
            }
            set
            {
                _aliasname14 = value;

            }
        }
        /// <summary>
        /// 生
        /// </summary>
        public StringType birth14
        {
            get
            {
                return _birth14;
            }
            set
            {
                _birth14 = value;

            }
        }
        /// <summary>
        /// 卒
        /// </summary>
        public StringType obiit14
        {
            get
            {
                return _obiit14;
            }
            set
            {
                _obiit14 = value;

            }
        }
        /// <summary>
        /// 配偶
        /// </summary>
        public StringType wife14
        {
            get
            {
                return _wife14;
            }
            set
            {
                _wife14 = value;

            }
        }
        /// <summary>
        ///子女
        /// </summary>
        public StringType children14
        {
            get
            {
                return _children14;
            }
            set
            {
                _children14 = value;

            }
        }
        /// <summary>
        /// 姓名备注
        /// </summary>
        public StringType namememo14
        {
            get
            {
                return _namememo14;
            }
            set
            {
                _namememo14 = value;

            }
        }
        /// <summary>
        ///祖谱代序备注
        /// </summary>
        public StringType zupumemo14
        {
            get
            {
                return _zupumemo14;
            }
            set
            {
                _zupumemo14 = value;

            }
        }
        /// <summary>
        ///父亲
        /// </summary>
        public StringType father14
        {
            get
            {
                return _father14;
            }
            set
            {
                _father14 = value;

            }
        }
        /// <summary>
        ///家庭类型
        /// </summary>
        public StringType familytype14
        {
            get
            {
                return _familytype14;
            }
            set
            {
                _familytype14 = value;

            }
        }
        /// <summary>
        /// NameCode14, backed by _NameCode14; setting it has no side effect on slot 14's other
        /// members.
        /// </summary>
        public StringType NameCode14
        {
            get
            {
                return _NameCode14;
            }
            set
            {
                _NameCode14 = value;

            }
        }
        /// <summary>
        /// 本页
        /// </summary>
        public StringType PageA14
        {
            get
            {
                return _PageA14;
            }
            set
            {
                _PageA14 = value;

            }
        }
        /// <summary>
        /// 世系表
        /// </summary>
        public StringType TreePageB14
        {
            get
            {
                return _TreePageB14;
            }
            set
            {
                _TreePageB14 = value;

            }
        }
        /// <summary>
        /// 世系表
        /// </summary>
        public StringType TreePageC14
        {
            get
            {
                return _TreePageC14;
            }
            set
            {
                _TreePageC14 = value;

            }
        }
        /// <summary>
        /// 世系表
        /// </summary>
        public StringType TreePageD14
        {
            get
            {
                return _TreePageD14;
            }
            set
            {
                _TreePageD14 = value;

            }
        }
        /// <summary>
        ///正值
        /// </summary>
        public StringType Z14
        {
            get
            {
                return _Z14;
            }
            set
            {
                _Z14 = value;

            }
        }
        /// <summary>
        ///继香备注，并标次序
        /// </summary>
        public StringType H14
        {
            get
            {
                return _H14;
            }
            set
            {
                _H14 = value;

            }
        }
        /// <summary>
        ///本页
        /// </summary>
        public StringType HUI14
        {
            get
            {
                return _HUI14;
            }
            set
            {
                _HUI14 = value;

            }
        }
        /// <summary>
        ///本页
        /// </summary>
        public StringType ChilNA14
        {
            get
            {
                return _ChilNA14;
            }
            set
            {
                _ChilNA14 = value;

            }
        }
        /// <summary>
        ///友页
        /// </summary>
        public StringType ChilNB14
        {
            get
            {
                return _ChilNB14;
            }
            set
            {
                _ChilNB14 = value;

            }
        }
        /// <summary>
        ///本页
        /// </summary>
        public StringType ChilA14
        {
            get
            {
                return _ChilA14;
            }
            set
            {
                _ChilA14 = value;

            }
        }
        /// <summary>
        ///下页
        /// </summary>
        public StringType ChilB14
        {
            get
            {
                return _ChilB14;
            }
            set
            {
                _ChilB14 = value;

            }
        }
        /// <summary>
        ///配偶父亲
        /// </summary>
        public StringType WifeName14
        {
            get
            {
                return _WifeName14;
            }
            set
            {
                _WifeName14 = value;

            }
        }
        /// <summary>
        ///配偶家庭类型
        /// </summary>
        public StringType WifeType14
        {
            get
            {
                return _WifeType14;
            }
            set
            {
                _WifeType14 = value;

            }
        }
        /// <summary>
        ///配偶行序
        /// </summary>
        public StringType WifeMemoA14
        {
            get
            {
                return _WifeMemoA14;
            }
            set
            {
                _WifeMemoA14 = value;

            }
        }
        /// <summary>
        ///配偶备注
        /// </summary>
        public StringType WifeMemoB14
        {
            get
            {
                return _WifeMemoB14;
            }
            set
            {
                _WifeMemoB14 = value;

            }
        }
        /// <summary>
        ///时代名
        /// </summary>
        public StringType streraA15
        {
            // Slot 15 begins here; its fields are positions 532 to 566 of the field list.
            get
            {
                return _streraA15;
            }
            set
            {
                _streraA15 = value;

            }
        }
        /// <summary>
        ///时代名
        /// </summary>
        public StringType streraB15
        {
            get
            {
                return _streraB15;
            }
            set
            {
                _streraB15 = value;

            }
        }
        /// <summary>
        ///时代名
        /// </summary>
        public StringType streraC15
        {
            get
            {
                return _streraC15;
            }
            set
            {
                _streraC15 = value;

            }
        }
        /// <summary>
        /// 代数
        /// </summary>
        public StringType GenerationA15
        {
            get
            {
                return _GenerationA15;
            }
            set
            {
                _GenerationA15 = value;

            }
        }
        /// <summary>
        /// 代数
        /// </summary>
        public StringType GenerationB15
        {
            get
            {
                return _GenerationB15;
            }
            set
            {
                _GenerationB15 = value;

            }
        }
        /// <summary>
        /// 代数
        /// </summary>
        public StringType GenerationC15
        {
            get
            {
                return _GenerationC15;
            }
            set
            {
                _GenerationC15 = value;

            }
        }
        /// <summary>
        /// 行
        /// </summary>
        public StringType line15
        {
            get
            {
                return _line15;
            }
            set
            {
                _line15 = value;

            }
        }
        /// <summary>
        /// 编号
        /// </summary>
        public StringType EntityId15
        {
            get
            {
                return _EntityId15;
            }
            set
            {
                _EntityId15 = value;

            }
        }
        /// <summary>
        /// 姓名
        /// </summary>
        public StringType name15
        {
            get
            {
                return _name15;
            }
            set
            {
                _name15 = value;

            }
        }
        /// <summary>
        /// 同一代行名备注
        /// </summary>
        public StringType hangmemo15
        {
            get
            {
                return _hangmemo15;
            }
            set
            {
                _hangmemo15 = value;

            }
        }
        /// <summary>
        /// 别名
        /// </summary>
        public StringType aliasname15
        {
            get
            {
                return _aliasname15;
            }
            set
            {
                _aliasname15 = value;

            }
        }
        /// <summary>
        /// 生
        /// </summary>
        public StringType birth15
        {
            get
            {
                return _birth15;
            }
            set
            {
                _birth15 = value;

            }
        }
        /// <summary>
        /// 卒
        /// </summary>
        public StringType obiit15
        {
            get
            {
                return _obiit15;
            }
            set
            {
                _obiit15 = value;

            }
        }
        /// <summary>
        /// 配偶
        /// </summary>
        public StringType wife15
        {
            get
            {
                return _wife15;
            }
            set
            {
                _wife15 = value;

            }
        }
        /// <summary>
        ///子女
        /// </summary>
        public StringType children15
        {
            get
            {
                return _children15;
            }
            set
            {
                _children15 = value;

            }
        }
        /// <summary>
        /// 姓名备注
        /// </summary>
        public StringType namememo15
        {
            get
            {
                return _namememo15;
            }
            set
            {
                _namememo15 = value;

            }
        }
        /// <summary>
        ///祖谱代序备注
        /// </summary>
        public StringType zupumemo15
        {
            get
            {
                return _zupumemo15;
            }
            set
            {
                _zupumemo15 = value;

            }
        }
        /// <summary>
        ///父亲
        /// </summary>
        public StringType father15
        {
            get
            {
                return _father15;
            }
            set
            {
                _father15 = value;

            }
        }
        /// <summary>
        ///家庭类型
        /// </summary>
        public StringType familytype15
        {
            get
            {
                return _familytype15;
            }
            set
            {
                _familytype15 = value;

            }
        }
        /// <summary>
        /// NameCode15, backed by _NameCode15.
        /// </summary>
        public StringType NameCode15
        {
            get
            {
                return _NameCode15;
            }
            set
            {
                _NameCode15 = value;

            }
        }
        /// <summary>
        /// 本页
        /// </summary>
        public StringType PageA15
        {
            get
            {
                return _PageA15;
            }
            set
            {
                _PageA15 = value;

            }
        }
        /// <summary>
        /// 世系表
        /// </summary>
        public StringType TreePageB15
        {
            get
            {
                return _TreePageB15;
            }
            set
            {
                _TreePageB15 = value;

            }
        }
        /// <summary>
        /// 世系表
        /// </summary>
        public StringType TreePageC15
        {
            get
            {
                return _TreePageC15;
            }
            set
            {
                _TreePageC15 = value;

            }
        }
        /// <summary>
        /// 世系表
        /// </summary>
        public StringType TreePageD15
        {
            get
            {
                return _TreePageD15;
            }
            set
            {
                _TreePageD15 = value;

            }
        }
        /// <summary>
        ///正值
        /// </summary>
        public StringType Z15
        {
            get
            {
                return _Z15;
            }
            set
            {
                _Z15 = value;

            }
        }
        /// <summary>
        ///继香备注，并标次序
        /// </summary>
        public StringType H15
        {
            get
            {
                return _H15;
            }
            set
            {
                _H15 = value;

            }
        }
        /// <summary>
        ///本页
        /// </summary>
        public StringType HUI15
        {
            get
            {
                return _HUI15;
            }
            set
            {
                _HUI15 = value;

            }
        }
        /// <summary>
        ///本页
        /// </summary>
        public StringType ChilNA15
        {
            get
            {
                return _ChilNA15;
            }
            set
            {
                _ChilNA15 = value;

            }
        }
        /// <summary>
        ///友页
        /// </summary>
        public StringType ChilNB15
        {
            get
            {
                return _ChilNB15;
            }
            set
            {
                _ChilNB15 = value;

            }
        }
        /// <summary>
        ///本页
        /// </summary>
        public StringType ChilA15
        {
            get
            {
                return _ChilA15;
            }
            set
            {
                _ChilA15 = value;

            }
        }
        /// <summary>
        ///下页
        /// </summary>
        public StringType ChilB15
        {
            get
            {
                return _ChilB15;
            }
            set
            {
                _ChilB15 = value;

            }
        }
        /// <summary>
        ///配偶父亲
        /// </summary>
        public StringType WifeName15
        {
            get
            {
                return _WifeName15;
            }
            set
            {
                _WifeName15 = value;

            }
        }
        /// <summary>
        ///配偶家庭类型
        /// </summary>
        public StringType WifeType15
        {
            get
            {
                return _WifeType15;
            }
            set
            {
                _WifeType15 = value;

            }
        }
        /// <summary>
        ///配偶行序
        /// </summary>
        public StringType WifeMemoA15
        {
            get
            {
                return _WifeMemoA15;
            }
            set
            {
                _WifeMemoA15 = value;

            }
        }
        /// <summary>
        ///配偶备注
        /// </summary>
        public StringType WifeMemoB15
        {
            get
            {
                return _WifeMemoB15;
            }
            set
            {
                _WifeMemoB15 = value;

            }
        }
        /// <summary>
        ///时代名
        /// </summary>
        public StringType streraA16
        {
            // Slot 16 begins here; the same 35-member order applies, so ChilA16 is the slot's 30th
            // member and maps to _ChilA16.
            get
            {
                return _streraA16;
            }
            set
            {
                _streraA16 = value;

            }
        }
        /// <summary>
        ///时代名
        /// </summary>
        public StringType streraB16
        {
            get
            {
                return _streraB16;
            }
            set
            {
                _streraB16 = value;

            }
        }
        /// <summary>
        ///时代名
        /// </summary>
        public StringType streraC16
        {
            get
            {
                return _streraC16;
            }
            set
            {
                _streraC16 = value;

            }
        }
        /// <summary>
        /// 代数
        /// </summary>
        public StringType GenerationA16
        {
            get
            {
                return _GenerationA16;
            }
            set
            {
                _GenerationA16 = value;

            }
        }
        /// <summary>
        /// 代数
        /// </summary>
        public StringType GenerationB16
        {
            get
            {
                return _GenerationB16;
            }
            set
            {
                _GenerationB16 = value;

            }
        }
        /// <summary>
        /// 代数
        /// </summary>
        public StringType GenerationC16
        {
            get
            {
                return _GenerationC16;
            }
            set
            {
                _GenerationC16 = value;

            }
        }
        /// <summary>
        /// 行
        /// </summary>
        public StringType line16
        {
            get
            {
                return _line16;
            }
            set
            {
                _line16 = value;

            }
        }
        /// <summary>
        /// 编号
        /// </summary>
        public StringType EntityId16
        {
            get
            {
                return _EntityId16;
            }
            set
            {
                _EntityId16 = value;

            }
        }
        /// <summary>
        /// 姓名
        /// </summary>
        public StringType name16
        {
            get
            {
                return _name16;
            }
            set
            {
                _name16 = value;

            }
        }
        /// <summary>
        /// 同一代行名备注
        /// </summary>
        public StringType hangmemo16
        {
            get
            {
                return _hangmemo16;
            }
            set
            {
                _hangmemo16 = value;

            }
        }
        /// <summary>
        /// 别名
        /// </summary>
        public StringType aliasname16
        {
            get
            {
                return _aliasname16;
            }
            set
            {
                _aliasname16 = value;

            }
        }
        /// <summary>
        /// 生
        /// </summary>
        public StringType birth16
        {
            get
            {
                return _birth16;
            }
            set
            {
                _birth16 = value;

            }
        }
        /// <summary>
        /// 卒
        /// </summary>
        public StringType obiit16
        {
            get
            {
                return _obiit16;
            }
            set
            {
                _obiit16 = value;

            }
        }
        /// <summary>
        /// 配偶
        /// </summary>
        public StringType wife16
        {
            get
            {
                return _wife16;
            }
            set
            {
                _wife16 = value;

            }
        }
        /// <summary>
        ///子女
        /// </summary>
        public StringType children16
        {
            get
            {
                return _children16;
            }
            set
            {
                _children16 = value;

            }
        }
        /// <summary>
        /// 姓名备注
        /// </summary>
        public StringType namememo16
        {
            get
            {
                return _namememo16;
            }
            set
            {
                _namememo16 = value;

            }
        }
        /// <summary>
        ///祖谱代序备注
        /// </summary>
        public StringType zupumemo16
        {
            get
            {
                return _zupumemo16;
            }
            set
            {
                _zupumemo16 = value;

            }
        }
        /// <summary>
        ///父亲
        /// </summary>
        public StringType father16
        {
            get
            {
                return _father16;
            }
            set
            {
                _father16 = value;

            }
        }
        /// <summary>
        ///家庭类型
        /// </summary>
        public StringType familytype16
        {
            get
            {
                return _familytype16;
            }
            set
            {
                _familytype16 = value;

            }
        }
        /// <summary>
        /// NameCode16, backed by _NameCode16.
        /// </summary>
        public StringType NameCode16
        {
            get
            {
                return _NameCode16;
            }
            set
            {
                _NameCode16 = value;

            }
        }
        /// <summary>
        /// 本页
        /// </summary>
        public StringType PageA16
        {
            get
            {
                return _PageA16;
            }
            set
            {
                _PageA16 = value;

            }
        }
        /// <summary>
        /// 世系表
        /// </summary>
        public StringType TreePageB16
        {
            get
            {
                return _TreePageB16;
            }
            set
            {
                _TreePageB16 = value;

            }
        }
        /// <summary>
        /// 世系表
        /// </summary>
        public StringType TreePageC16
        {
            get
            {
                return _TreePageC16;
            }
            set
            {
                _TreePageC16 = value;

            }
        }
        /// <summary>
        /// 世系表
        /// </summary>
        public StringType TreePageD16
        {
            get
            {
                return _TreePageD16;
            }
            set
            {
                _TreePageD16 = value;

            }
        }
        /// <summary>
        ///正值
        /// </summary>
        public StringType Z16
        {
            get
            {
                return _Z16;
            }
            set
            {
                _Z16 = value;

            }
        }
        /// <summary>
        ///继香备注，并标次序
        /// </summary>
        public StringType H16
        {
            get
            {
                return _H16;
            }
            set
            {
                _H16 = value;

            }
        }
        /// <summary>
        ///本页
        /// </summary>
        public StringType HUI16
        {
            get
            {
                return _HUI16;
            }
            set
            {
                _HUI16 = value;

            }
        }
        /// <summary>
        ///本页
        /// </summary>
        public StringType ChilNA16
        {
            get
            {
                return _ChilNA16;
            }
            set
            {
                _ChilNA16 = value;

            }
        }
        /// <summary>
        ///友页
        /// </summary>
        public StringType ChilNB16
        {
            get
            {
                return _ChilNB16;
            }
            set
            {
                _ChilNB16 = value;

            }
        }
        /// <summary>
        ///本页
        /// </summary>
        public StringType ChilA16
        {
            get
            {
                return _ChilA16;
            }
            set
            {
                _ChilA16 = value;

            }
        }
        /// <summary>
        ///下页
        /// </summary>
        public StringType ChilB16
        {
            get
            {
                return _ChilB16;
            }
            set
            {
                _ChilB16 = value;

            }
        }
        /// <summary>
        ///配偶父亲
        /// </summary>
        public StringType WifeName16
        {
            get
            {
                return _WifeName16;
            }
            set
            {
                _WifeName16 = value;

            }
        }
        /// <summary>
        ///配偶家庭类型
        /// </summary>
        public StringType WifeType16
        {
            get
            {
                return _WifeType16;
            }
            set
            {
                _WifeType16 = value;

            }
        }
        /// <summary>
        ///配偶行序
        /// </summary>
        public StringType WifeMemoA16
        {
            get
            {
                return _WifeMemoA16;
            }
            set
            {
                _WifeMemoA16 = value;

            }
        }
        /// <summary>
        ///配偶备注
        /// </summary>
        public StringType WifeMemoB16
        {
            get
            {
                return _WifeMemoB16;
            }
            set
            {
                _WifeMemoB16 = value;

            }
        }
        /// <summary>
        ///时代名
        /// </summary>
        public StringType streraA17
        {
            // Slot 17 begins here; its fields are positions 602 to 636 of the field list.
            get
            {
                return _streraA17;
            }
            set
            {
                _streraA17 = value;

            }
        }
        /// <summary>
        ///时代名
        /// </summary>
        public StringType streraB17
        {
            get
            {
                return _streraB17;
            }
            set
            {
                _streraB17 = value;

            }
        }
        /// <summary>
        ///时代名
        /// </summary>
        public StringType streraC17
        {
            get
            {
                return _streraC17;
            }
            set
            {
                _streraC17 = value;

            }
        }
        /// <summary>
        /// 代数
        /// </summary>
        public StringType GenerationA17
        {
            get
            {
                return _GenerationA17;
            }
            set
            {
                _GenerationA17 = value;

            }
        }
        /// <summary>
        /// 代数
        /// </summary>
        public StringType GenerationB17
        {
            get
            {
                return _GenerationB17;
            }
            set
            {
                _GenerationB17 = value;

            }
        }
        /// <summary>
        /// 代数
        /// </summary>
        public StringType GenerationC17
        {
            get
            {
                return _GenerationC17;
            }
            set
            {
                _GenerationC17 = value;

            }
        }
        /// <summary>
        /// 行
        /// </summary>
        public StringType line17
        {
            get
            {
                return _line17;
            }
            set
            {
                _line17 = value;

            }
        }
        /// <summary>
        /// 编号
        /// </summary>
        public StringType EntityId17
        {
            get
            {
                return _EntityId17;
            }
            set
            {
                _EntityId17 = value;

            }
        }
        /// <summary>
        /// 姓名
        /// </summary>
        public StringType name17
        {
            get
            {
                return _name17;
            }
            set
            {
                _name17 = value;

            }
        }
        /// <summary>
        /// 同一代行名备注
        /// </summary>
        public StringType hangmemo17
        {
            get
            {
                return _hangmemo17;
            }
            set
            {
                _hangmemo17 = value;

            }
        }
        /// <summary>
        /// 别名
        /// </summary>
        public StringType aliasname17
        {
            get
            {
                return _aliasname17;
            }
            set
            {
                _aliasname17 = value;

            }
        }
        /// <summary>
        /// 生
        /// </summary>
        public StringType birth17
        {
            get
            {
                return _birth17;
            }
            set
            {
                _birth17 = value;

            }
        }
        /// <summary>
        /// 卒
        /// </summary>
        public StringType obiit17
        {
            get
            {
                return _obiit17;
            }
            set
            {
                _obiit17 = value;

            }
        }
        /// <summary>
        /// 配偶
        /// </summary>
        public StringType wife17
        {
            get
            {
                return _wife17;
            }
            set
            {
                _wife17 = value;

            }
        }
        /// <summary>
        ///子女
        /// </summary>
        public StringType children17
        {
            get
            {
                return _children17;
            }
            set
            {
                _children17 = value;

            }
        }
        /// <summary>
        /// 姓名备注
        /// </summary>
        public StringType namememo17
        {
            get
            {
                return _namememo17;
            }
            set
            {
                _namememo17 = value;

            }
        }
        /// <summary>
        ///祖谱代序备注
        /// </summary>
        public StringType zupumemo17
        {
            get
            {
                return _zupumemo17;
            }
            set
            {
                _zupumemo17 = value;

            }
        }
        /// <summary>
        ///父亲
        /// </summary>
        public StringType father17
        {
            get
            {
                return _father17;
            }
            set
            {
                _father17 = value;

            }
        }
        /// <summary>
        ///家庭类型
        /// </summary>
        public StringType familytype17
        {
            get
            {
                return _familytype17;
            }
            set
            {
                _familytype17 = value;

            }
        }
        /// <summary>
        /// NameCode17, backed by _NameCode17; it keeps whatever was last assigned.
        /// </summary>
        public StringType NameCode17
        {
            get
            {
                return _NameCode17;
            }
            set
            {
                _NameCode17 = value;

            }
        }
        /// <summary>
        /// 本页
        /// </summary>
        public StringType PageA17
        {
            get
            {
                return _PageA17;
            }
            set
            {
                _PageA17 = value;

            }
        }
        /// <summary>
        /// 世系表
        /// </summary>
        public StringType TreePageB17
        {
            get
            {
                return _TreePageB17;
            }
            set
            {
                _TreePageB17 = value;

            }
        }
        /// <summary>
        /// 世系表
        /// </summary>
        public StringType TreePageC17
        {
            get
            {
                return _TreePageC17;
            }
            set
            {
                _TreePageC17 = value;

            }
        }
        /// <summary>
        /// 世系表
        /// </summary>
        public StringType TreePageD17
        {
            get
            {
                return _TreePageD17;
            }
            set
            {
                _TreePageD17 = value;

            }
        }
        /// <summary>
        ///正值
        /// </summary>
        public StringType Z17
        {
            get
            {
                return _Z17;
            }
            set
            {
                _Z17 = value;

            }
        }
        /// <summary>
        ///继香备注，并标次序
        /// </summary>
        public StringType H17
        {
            get
            {
                return _H17;
            }
            set
            {
                _H17 = value;

            }
        }
        /// <summary>
        ///本页
        /// </summary>
        public StringType HUI17
        {
            get
            {
                return _HUI17;
            }
            set
            {
                _HUI17 = value;

            }
        }
        /// <summary>
        ///本页
        /// </summary>
        public StringType ChilNA17
        {
            get
            {
                return _ChilNA17;
            }
            set
            {
                _ChilNA17 = value;

            }
        }
        /// <summary>
        ///友页
        /// </summary>
        public StringType ChilNB17
        {
            get
            {
                return _ChilNB17;
            }
            set
            {
                _ChilNB17 = value;

            }
        }
        /// <summary>
        ///本页
        /// </summary>
        public StringType ChilA17
        {
            get
            {
                return _ChilA17;
            }
            set
            {
                _ChilA17 = value;

            }
        }
        /// <summary>
        ///下页
        /// </summary>
        public StringType ChilB17
        {
            get
            {
                return _ChilB17;
            }
            set
            {
                _ChilB17 = value;

            }
        }
        /// <summary>
        ///配偶父亲
        /// </summary>
        public StringType WifeName17
        {
            get
            {
                return _WifeName17;
            }
            set
            {
                _WifeName17 = value;

            }
        }
        /// <summary>
        ///配偶家庭类型
        /// </summary>
        public StringType WifeType17
        {
            get
            {
                return _WifeType17;
            }
            set
            {
                _WifeType17 = value;

            }
        }
        /// <summary>
        ///配偶行序
        /// </summary>
        public StringType WifeMemoA17
        {
            get
            {
                return _WifeMemoA17;
            }
            set
            {
                _WifeMemoA17 = value;

            }
        }
        /// <summary>
        ///配偶备注
        /// </summary>
        public StringType WifeMemoB17
        {
            get
            {
                return _WifeMemoB17;
            }
            set
            {
                _WifeMemoB17 = value;

            }
        }
        /// <summary>
        ///时代名
        /// </summary>
        public StringType streraA18
        {
            // Slot 18 begins here, the second-to-last slot; its members end with WifeMemoB18.
            get
            {
                return _streraA18;
            }
            set
            {
                _streraA18 = value;

            }
        }
        /// <summary>
        ///时代名
        /// </summary>
        public StringType streraB18
        {
            get
            {
                return _streraB18;
            }
            set
            {
                _streraB18 = value;

            }
        }
        /// <summary>
        ///时代名
        /// </summary>
        public StringType streraC18
        {
            get
            {
                return _streraC18;
            }
            set
            {
                _streraC18 = value;

            }
        }
        /// <summary>
        /// 代数
        /// </summary>
        public StringType GenerationA18
        {
            get
            {
                return _GenerationA18;
            }
            set
            {
                _GenerationA18 = value;

            }
        }
        /// <summary>
        /// 代数
        /// </summary>
        public StringType GenerationB18
        {
            get
            {
                return _GenerationB18;
            }
            set
            {
                _GenerationB18 = value;

            }
        }
        /// <summary>
        /// 代数
        /// </summary>
        public StringType GenerationC18
        {
            get
            {
                return _GenerationC18;
            }
            set
            {
                _GenerationC18 = value;

            }
        }
        /// <summary>
        /// 行
        /// </summary>
        public StringType line18
        {
            get
            {
                return _line18;
            }
            set
            {
                _line18 = value;

            }
        }
        /// <summary>
        /// 编号
        /// </summary>
        public StringType EntityId18
        {
            get
            {
                return _EntityId18;
            }
            set
            {
                _EntityId18 = value;

            }
        }
        /// <summary>
        /// 姓名
        /// </summary>
        public StringType name18
        {
            get
            {
                return _name18;
            }
            set
            {
                _name18 = value;

            }
        }
        /// <summary>
        /// 同一代行名备注
        /// </summary>
        public StringType hangmemo18
        {
            get
            {
                return _hangmemo18;
            }
            set
            {
                _hangmemo18 = value;

            }
        }
        /// <summary>
        /// 别名
        /// </summary>
        public StringType aliasname18
        {
            get
            {
                return _aliasname18;
            }
            set
            {
                _aliasname18 = value;

            }
        }
        /// <summary>
        /// 生
        /// </summary>
        public StringType birth18
        {
            get
            {
                return _birth18;
            }
            set
            {
                _birth18 = value;

            }
        }
        /// <summary>
        /// 卒
        /// </summary>
        public StringType obiit18
        {
            get
            {
                return _obiit18;
            }
            set
            {
                _obiit18 = value;

            }
        }
        /// <summary>
        /// 配偶
        /// </summary>
        public StringType wife18
        {
            get
            {
                return _wife18;
            }
            set
            {
                _wife18 = value;

            }
        }
        /// <summary>
        ///子女
        /// </summary>
        public StringType children18
        {
            get
            {
                return _children18;
            }
            set
            {
                _children18 = value;

            }
        }
        /// <summary>
        /// 姓名备注
        /// </summary>
        public StringType namememo18
        {
            get
            {
                return _namememo18;
            }
            set
            {
                _namememo18 = value;

            }
        }
        /// <summary>
        ///祖谱代序备注
        /// </summary>
        public StringType zupumemo18
        {
            get
            {
                return _zupumemo18;
            }
            set
            {
                _zupumemo18 = value;

            }
        }
        /// <summary>
        ///父亲
        /// </summary>
        public StringType father18
        {
            get
            {
                return _father18;
            }
            set
            {
                _father18 = value;

            }
        }
        /// <summary>
        ///家庭类型
        /// </summary>
        public StringType familytype18
        {
            get
            {
                return _familytype18;
            }
            set
            {
                _familytype18 = value;

            }
        }
        /// <summary>
        /// NameCode18, backed by _NameCode18.
        /// </summary>
        public StringType NameCode18
        {
            get
            {
                return _NameCode18;
            }
            set
            {
                _NameCode18 = value;

            }
        }
        /// <summary>
        /// 本页
        /// </summary>
        public StringType PageA18
        {
            get
            {
                return _PageA18;
            }
            set
            {
                _PageA18 = value;

            }
        }
        /// <summary>
        /// 世系表
        /// </summary>
        public StringType TreePageB18
        {
            get
            {
                return _TreePageB18;
            }
            set
            {
                _TreePageB18 = value;

            }
        }
        /// <summary>
        /// 世系表
        /// </summary>
        public StringType TreePageC18
        {
            get
            {
                return _TreePageC18;
            }
            set
            {
                _TreePageC18 = value;

            }
        }
        /// <summary>
        /// 世系表
        /// </summary>
        public StringType TreePageD18
        {
            get
            {
                return _TreePageD18;
            }
            set
            {
                _TreePageD18 = value;

            }
        }
        /// <summary>
        ///正值
        /// </summary>
        public StringType Z18
        {
            get
            {
                return _Z18;
            }
            set
            {
                _Z18 = value;

            }
        }
        /// <summary>
        ///继香备注，并标次序
        /// </summary>
        public StringType H18
        {
            get
            {
                return _H18;
            }
            set
            {
                _H18 = value;

            }
        }
        /// <summary>
        ///本页
        /// </summary>
        public StringType HUI18
        {
            get
            {
                return _HUI18;
            }
            set
            {
                _HUI18 = value;

            }
        }
        /// <summary>
        ///本页
        /// </summary>
        public StringType ChilNA18
        {
            get
            {
                return _ChilNA18;
            }
            set
            {
                _ChilNA18 = value;

            }
        }
        /// <summary>
        ///友页
        /// </summary>
        public StringType ChilNB18
        {
            get
            {
                return _ChilNB18;
            }
            set
            {
                _ChilNB18 = value;

            }
        }
        /// <summary>
        ///本页
        /// </summary>
        public StringType ChilA18
        {
            get
            {
                return _ChilA18;
            }
            set
            {
                _ChilA18 = value;

            }
        }
        /// <summary>
        ///下页
        /// </summary>
        public StringType ChilB18
        {
            get
            {
                return _ChilB18;
            }
            set
            {
                _ChilB18 = value;

            }
        }
        /// <summary>
        ///配偶父亲
        /// </summary>
        public StringType WifeName18
        {
            get
            {
                return _WifeName18;
            }
            set
            {
                _WifeName18 = value;

            }
        }
        /// <summary>
        ///配偶家庭类型
        /// </summary>
        public StringType WifeType18
        {
            get
            {
                return _WifeType18;
            }
            set
            {
                _WifeType18 = value;

            }
        }
        /// <summary>
        ///配偶行序
        /// </summary>
        public StringType WifeMemoA18
        {
            get
            {
                return _WifeMemoA18;
            }
            set
            {
                _WifeMemoA18 = value;

            }
        }
        /// <summary>
        ///配偶备注
        /// </summary>
        public StringType WifeMemoB18
        {
            get
            {
                return _WifeMemoB18;
            }
            set
            {
                _WifeMemoB18 = value;

            }
        }
        /// <summary>
        ///时代名
        /// </summary>
        public StringType streraA19
        {
            // Slot 19 begins here and is the last slot; its fields are positions 672 to 706, the
            // end of the field list.
            get
            {
                return _streraA19;
            }
            set
            {
                _streraA19 = value;

            }
        }
        /// <summary>
        ///时代名
        /// </summary>
        public StringType streraB19
        {
            get
            {
                return _streraB19;
            }
            set
            {
                _streraB19 = value;

            }
        }
        /// <summary>
        ///时代名
        /// </summary>
        public StringType streraC19
        {
            get
            {
                return _streraC19;
            }
            set
            {
                _streraC19 = value;

            }
        }
        /// <summary>
        /// 代数
        /// </summary>
        public StringType GenerationA19
        {
            get
            {
                return _GenerationA19;
            }
            set
            {
                _GenerationA19 = value;

            }
        }
        /// <summary>
        /// 代数
        /// </summary>
        public StringType GenerationB19
        {
            get
            {
                return _GenerationB19;
            }
            set
            {
                _GenerationB19 = value;

            }
        }
        /// <summary>
        /// 代数
        /// </summary>
        public StringType GenerationC19
        {
            get
            {
                return _GenerationC19;
            }
            set
            {
                _GenerationC19 = value;

            }
        }
        /// <summary>
        /// 行
        /// </summary>
        public StringType line19
        {
            get
            {
                return _line19;
            }
            set
            {
                _line19 = value;

            }
        }
        /// <summary>
        /// 编号
        /// </summary>
        public StringType EntityId19
        {
            get
            {
                return _EntityId19;
            }
            set
            {
                _EntityId19 = value;

            }
        }
        /// <summary>
        /// 姓名
        /// </summary>
        public StringType name19
        {
            get
            {
                return _name19;
            }
            set
            {
                _name19 = value;

            }
        }
        /// <summary>
        /// 同一代行名备注
        /// </summary>
        public StringType hangmemo19
        {
            get
            {
                return _hangmemo19;
            }
            set
            {
                _hangmemo19 = value;

            }
        }
        /// <summary>
        /// 别名
        /// </summary>
        public StringType aliasname19
        {
            get
            {
                return _aliasname19;
            }
            set
            {
                _aliasname19 = value;

            }
        }
        /// <summary>
        /// 生
        /// </summary>
        public StringType birth19
        {
            get
            {
                return _birth19;
            }
            set
            {
                _birth19 = value;

            }
        }
        /// <summary>
        /// 卒
        /// </summary>
        public StringType obiit19
        {
            get
            {
                return _obiit19;
            }
            set
            {
                _obiit19 = value;

            }
        }
        /// <summary>
        /// 配偶
        /// </summary>
        public StringType wife19
        {
            get
            {
                return _wife19;
            }
            set
            {
                _wife19 = value;

            }
        }
        /// <summary>
        ///子女
        /// </summary>
        public StringType children19
        {
            get
            {
                return _children19;
            }
            set
            {
                _children19 = value;

            }
        }
        /// <summary>
        /// 姓名备注
        /// </summary>
        public StringType namememo19
        {
            get
            {
                return _namememo19;
            }
            set
            {
                _namememo19 = value;

            }
        }
        /// <summary>
        ///祖谱代序备注
        /// </summary>
        public StringType zupumemo19
        {
            get
            {
                return _zupumemo19;
            }
            set
            {
                _zupumemo19 = value;

            }
        }
        /// <summary>
        ///父亲
        /// </summary>
        public StringType father19
        {
            get
            {
                return _father19;
            }
            set
            {
                _father19 = value;

            }
        }
        /// <summary>
        ///家庭类型
        /// </summary>
        public StringType familytype19
        {
            get
            {
                return _familytype19;
            }
            set
            {
                _familytype19 = value;

            }
        }
        /// <summary>
        /// NameCode19, backed by _NameCode19; it is the last NameCode, since the slots stop at 19.
        /// </summary>
        public StringType NameCode19
        {
            get
            {
                return _NameCode19;
            }
            set
            {
                _NameCode19 = value;

            }
        }
        /// <summary>
        /// 本页
        /// </summary>
        public StringType PageA19
        {
            get
            {
                return _PageA19;
            }
            set
            {
                _PageA19 = value;

            }
        }
        /// <summary>
        /// 世系表
        /// </summary>
        public StringType TreePageB19
        {
            get
            {
                return _TreePageB19;
            }
            set
            {
                _TreePageB19 = value;

            }
        }
        /// <summary>
        /// 世系表
        /// </summary>
        public StringType TreePageC19
        {
            get
            {
                return _TreePageC19;
            }
            set
            {
                _TreePageC19 = value;

            }
        }
        /// <summary>
        /// 世系表
        /// </summary>
        public StringType TreePageD19
        {
            get
            {
                return _TreePageD19;
            }
            set
            {
                _TreePageD19 = value;

            }
        }
        /// <summary>
        ///正值
        /// </summary>
        public StringType Z19
        {
            get
            {
                return _Z19;
            }
            set
            {
                _Z19 = value;

            }
        }
        /// <summary>
        ///继香备注，并标次序
        /// </summary>
        public StringType H19
        {
            get
            {
                return _H19;
            }
            set
            {
                _H19 = value;

            }
        }
        /// <summary>
        ///本页
        /// </summary>
        public StringType HUI19
        {
            get
            {
                return _HUI19;
            }
            set
            {
                _HUI19 = value;

            }
        }
        /// <summary>
        ///本页
        /// </summary>
        public StringType ChilNA19
        {
            get
            {
                return _ChilNA19;
            }
            set
            {
                _ChilNA19 = value;

            }
        }
        /// <summary>
        ///友页
        /// </summary>
        public StringType ChilNB19
        {
            get
            {
                return _ChilNB19;
            }
            set
            {
                _ChilNB19 = value;

            }
        }
        /// <summary>
        ///本页
        /// </summary>
        public StringType ChilA19
        {
            get
            {
                return _ChilA19;
            }
            set
            {
                _ChilA19 = value;

            }
        }
        /// <summary>
        ///下页
        /// </summary>
        public StringType ChilB19
        {
            get
            {
                return _ChilB19;
            }
            set
            {
                _ChilB19 = value;

            }
        }
        /// <summary>
        ///配偶父亲
        /// </summary>
        public StringType WifeName19
        {
            get
            {
                return _WifeName19;
            }
            set
            {
                _WifeName19 = value;

            }
        }
        /// <summary>
        ///配偶家庭类型
        /// </summary>
        public StringType WifeType19
        {
            get
            {
                return _WifeType19;
            }
            set
            {
                _WifeType19 = value;

            }
        }
        /// <summary>
        ///配偶行序
        /// </summary>
        public StringType WifeMemoA19
        {
            get
            {
                return _WifeMemoA19;
            }
            set
            {
                _WifeMemoA19 = value;

            }
        }
        /// <summary>
        ///配偶备注
        /// </summary>
        public StringType WifeMemoB19
        {
            get
            {
                return _WifeMemoB19;
            }
            set
            {
                // Last member of the last slot. There are no slot-20 properties, so the class
                // holds at most twenty slots of these 35 members.
                _WifeMemoB19 = value;

            }
        }
        #endregion

        #region 字段集
        /// <summary>
        /// Header fields come first, one per header property. Each gets its own new StringType, so
        /// two fields never start out holding the same instance.
        /// </summary>
        private StringType _OrderID = new StringType();
        private StringType _strxs = new StringType();
        private StringType _strgeneal = new StringType();
        private StringType _strbranch = new StringType();
        private StringType _strclique = new StringType();
        private StringType _strzpclassid = new StringType();
        private StringType _strera = new StringType();
        /// <summary>
        /// Slot 0 fields start here at position 7 of the list and run 35 fields to _WifeMemoB0, in
        /// the same order as the slot 0 properties.
        /// </summary>
        private StringType _streraA0 = new StringType();
        private StringType _streraB0 = new StringType();
        private StringType _streraC0 = new StringType();
        private StringType _GenerationA0 = new StringType();
        private StringType _GenerationB0 = new StringType();
        private StringType _GenerationC0 = new StringType();
        private StringType _line0 = new StringType();
        private StringType _EntityId0 = new StringType();
        private StringType _name0 = new StringType();
        private StringType _hangmemo0 = new StringType();
        private StringType _aliasname0 = new StringType();
        private StringType _birth0 = new StringType();
        private StringType _obiit0 = new StringType();
        private StringType _wife0 = new StringType();
        private StringType _children0 = new StringType();
        private StringType _namememo0 = new StringType();
        private StringType _zupumemo0 = new StringType();
        private StringType _father0 = new StringType();
        private StringType _familytype0 = new StringType();
        private StringType _NameCode0 = new StringType();
        private StringType _PageA0 = new StringType();
        private StringType _TreePageB0 = new StringType();
        private StringType _TreePageC0 = new StringType();
        private StringType _TreePageD0 = new StringType();
        private StringType _Z0 = new StringType();
        private StringType _H0 = new StringType();
        private StringType _HUI0 = new StringType();
        private StringType _ChilNA0 = new StringType();
        private StringType _ChilNB0 = new StringType();
        private StringType _ChilA0 = new StringType();
        private StringType _ChilB0 = new StringType();
        private StringType _WifeName0 = new StringType();
        private StringType _WifeType0 = new StringType();
        private StringType _WifeMemoA0 = new StringType();
        private StringType _WifeMemoB0 = new StringType();
        /// <summary>
        /// Slot 1 fields start here, positions 42 to 76.
        /// </summary>
        private StringType _streraA1 = new StringType();
        private StringType _streraB1 = new StringType();
        private StringType _streraC1 = new StringType();
        private StringType _GenerationA1 = new StringType();
        private StringType _GenerationB1 = new StringType();
        private StringType _GenerationC1 = new StringType();
        private StringType _line1 = new StringType();
        private StringType _EntityId1 = new StringType();
        private StringType _name1 = new StringType();
        private StringType _hangmemo1 = new StringType();
        private StringType _aliasname1 = new StringType();
        private StringType _birth1 = new StringType();
        private StringType _obiit1 = new StringType();
        private StringType _wife1 = new StringType();
        private StringType _children1 = new StringType();
        private StringType _namememo1 = new StringType();
        private StringType _zupumemo1 = new StringType();
        private StringType _father1 = new StringType();
        private StringType _familytype1 = new StringType();
        private StringType _NameCode1 = new StringType();
        private StringType _PageA1 = new StringType();
        private StringType _TreePageB1 = new StringType();
        private StringType _TreePageC1 = new StringType();
        private StringType _TreePageD1 = new StringType();
        private StringType _Z1 = new StringType();
        private StringType _H1 = new StringType();
        private StringType _HUI1 = new StringType();
        private StringType _ChilNA1 = new StringType();
        private StringType _ChilNB1 = new StringType();
        private StringType _ChilA1 = new StringType();
        private StringType _ChilB1 = new StringType();
        private StringType _WifeName1 = new StringType();
        private StringType _WifeType1 = new StringType();
        private StringType _WifeMemoA1 = new StringType();
        private StringType _WifeMemoB1 = new StringType();
        /// <summary>
        /// Slot 2 fields start here, positions 77 to 111.
        /// </summary>
        private StringType _streraA2 = new StringType();
        private StringType _streraB2 = new StringType();
        private StringType _streraC2 = new StringType();
        private StringType _GenerationA2 = new StringType();
        private StringType _GenerationB2 = new StringType();
        private StringType _GenerationC2 = new StringType();
        private StringType _line2 = new StringType();
        private StringType _EntityId2 = new StringType();
        private StringType _name2 = new StringType();
        private StringType _hangmemo2 = new StringType();
        private StringType _aliasname2 = new StringType();
        private StringType _birth2 = new StringType();
        private StringType _obiit2 = new StringType();
        private StringType _wife2 = new StringType();
        private StringType _children2 = new StringType();
        private StringType _namememo2 = new StringType();
        private StringType _zupumemo2 = new StringType();
        private StringType _father2 = new StringType();
        private StringType _familytype2 = new StringType();
        private StringType _NameCode2 = new StringType();
        private StringType _PageA2 = new StringType();
        private StringType _TreePageB2 = new StringType();
        private StringType _TreePageC2 = new StringType();
        private StringType _TreePageD2 = new StringType();
        private StringType _Z2 = new StringType();
        private StringType _H2 = new StringType();
        private StringType _HUI2 = new StringType();
        private StringType _ChilNA2 = new StringType();
        private StringType _ChilNB2 = new StringType();
        private StringType _ChilA2 = new StringType();
        private StringType _ChilB2 = new StringType();
        private StringType _WifeName2 = new StringType();
        private StringType _WifeType2 = new StringType();
        private StringType _WifeMemoA2 = new StringType();
        private StringType _WifeMemoB2 = new StringType();
        /// <summary>
        /// Slot 3 fields start here, positions 112 to 146.
        /// </summary>
        private StringType _streraA3 = new StringType();
        private StringType _streraB3 = new StringType();
        private StringType _streraC3 = new StringType();
        private StringType _GenerationA3 = new StringType();
        private StringType _GenerationB3 = new StringType();
        private StringType _GenerationC3 = new StringType();
        private StringType _line3 = new StringType();
        private StringType _EntityId3 = new StringType();
        private StringType _name3 = new StringType();
        private StringType _hangmemo3 = new StringType();
        private StringType _aliasname3 = new StringType();
        private StringType _birth3 = new StringType();
        private StringType _obiit3 = new StringType();
        private StringType _wife3 = new StringType();
        private StringType _children3 = new StringType();
        private StringType _namememo3 = new StringType();
        private StringType _zupumemo3 = new StringType();
        private StringType _father3 = new StringType();
        private StringType _familytype3 = new StringType();
        private StringType _NameCode3 = new StringType();
        private StringType _PageA3 = new StringType();
        private StringType _TreePageB3 = new StringType();
        private StringType _TreePageC3 = new StringType();
        private StringType _TreePageD3 = new StringType();
        private StringType _Z3 = new StringType();
        private StringType _H3 = new StringType();
        private StringType _HUI3 = new StringType();
        private StringType _ChilNA3 = new StringType();
        private StringType _ChilNB3 = new StringType();
        private StringType _ChilA3 = new StringType();
        private StringType _ChilB3 = new StringType();
        private StringType _WifeName3 = new StringType();
        private StringType _WifeType3 = new StringType();
        private StringType _WifeMemoA3 = new StringType();
        private StringType _WifeMemoB3 = new StringType();
        /// <summary>
        /// Slot 4 fields start here, positions 147 to 181.
        /// </summary>
        private StringType _streraA4 = new StringType();
        private StringType _streraB4 = new StringType();
        private StringType _streraC4 = new StringType();
        private StringType _GenerationA4 = new StringType();
        private StringType _GenerationB4 = new StringType();
        private StringType _GenerationC4 = new StringType();
        private StringType _line4 = new StringType();
        private StringType _EntityId4 = new StringType();
        private StringType _name4 = new StringType();
        private StringType _hangmemo4 = new StringType();
        private StringType _aliasname4 = new StringType();
        private StringType _birth4 = new StringType();
        private StringType _obiit4 = new StringType();
        private StringType _wife4 = new StringType();
        private StringType _children4 = new StringType();
        private StringType _namememo4 = new StringType();
        private StringType _zupumemo4 = new StringType();
        private StringType _father4 = new StringType();
        private StringType _familytype4 = new StringType();
        private StringType _NameCode4 = new StringType();
        private StringType _PageA4 = new StringType();
        private StringType _TreePageB4 = new StringType();
        private StringType _TreePageC4 = new StringType();
        private StringType _TreePageD4 = new StringType();
        private StringType _Z4 = new StringType();
        private StringType _H4 = new StringType();
        private StringType _HUI4 = new StringType();
        private StringType _ChilNA4 = new StringType();
        private StringType _ChilNB4 = new StringType();
        private StringType _ChilA4 = new StringType();
        private StringType _ChilB4 = new StringType();
        private StringType _WifeName4 = new StringType();
        private StringType _WifeType4 = new StringType();
        private StringType _WifeMemoA4 = new StringType();
        private StringType _WifeMemoB4 = new StringType();
        /// <summary>
        /// Slot 5 fields start here, positions 182 to 216, which is 7 + 35 × 5 to 41 + 35 × 5.
        /// </summary>
        private StringType _streraA5 = new StringType();
        private StringType _streraB5 = new StringType();
        private StringType _streraC5 = new StringType();
        private StringType _GenerationA5 = new StringType();
        private StringType _GenerationB5 = new StringType();
        private StringType _GenerationC5 = new StringType();
        private StringType _line5 = new StringType();
        private StringType _EntityId5 = new StringType();
        private StringType _name5 = new StringType();
        private StringType _hangmemo5 = new StringType();
        private StringType _aliasname5 = new StringType();
        private StringType _birth5 = new StringType();
        private StringType _obiit5 = new StringType();
        private StringType _wife5 = new StringType();
        private StringType _children5 = new StringType();
        private StringType _namememo5 = new StringType();
        private StringType _zupumemo5 = new StringType();
        private StringType _father5 = new StringType();
        private StringType _familytype5 = new StringType();
        private StringType _NameCode5 = new StringType();
        private StringType _PageA5 = new StringType();
        private StringType _TreePageB5 = new StringType();
        private StringType _TreePageC5 = new StringType();
        private StringType _TreePageD5 = new StringType();
        private StringType _Z5 = new StringType();
        private StringType _H5 = new StringType();
        private StringType _HUI5 = new StringType();
        private StringType _ChilNA5 = new StringType();
        private StringType _ChilNB5 = new StringType();
        private StringType _ChilA5 = new StringType();
        private StringType _ChilB5 = new StringType();
        private StringType _WifeName5 = new StringType();
        private StringType _WifeType5 = new StringType();
        private StringType _WifeMemoA5 = new StringType();
        private StringType _WifeMemoB5 = new StringType();
        /// <summary>
        /// Slot 6 fields start here, positions 217 to 251.
        /// </summary>
        private StringType _streraA6 = new StringType();
        private StringType _streraB6 = new StringType();
        private StringType _streraC6 = new StringType();
        private StringType _GenerationA6 = new StringType();
        private StringType _GenerationB6 = new StringType();
        private StringType _GenerationC6 = new StringType();
        private StringType _line6 = new StringType();
        private StringType _EntityId6 = new StringType();
        private StringType _name6 = new StringType();
        private StringType _hangmemo6 = new StringType();
        private StringType _aliasname6 = new StringType();
        private StringType _birth6 = new StringType();
        private StringType _obiit6 = new StringType();
        private StringType _wife6 = new StringType();
        private StringType _children6 = new StringType();
        private StringType _namememo6 = new StringType();
        private StringType _zupumemo6 = new StringType();
        private StringType _father6 = new StringType();
        private StringType _familytype6 = new StringType();
        private StringType _NameCode6 = new StringType();
        private StringType _PageA6 = new StringType();
        private StringType _TreePageB6 = new StringType();
        private StringType _TreePageC6 = new StringType();
        private StringType _TreePageD6 = new StringType();
        private StringType _Z6 = new StringType();
        private StringType _H6 = new StringType();
        private StringType _HUI6 = new StringType();
        private StringType _ChilNA6 = new StringType();
        private StringType _ChilNB6 = new StringType();
        private StringType _ChilA6 = new StringType();
        private StringType _ChilB6 = new StringType();
        private StringType _WifeName6 = new StringType();
        private StringType _WifeType6 = new StringType();
        private StringType _WifeMemoA6 = new StringType();
        private StringType _WifeMemoB6 = new StringType();
        /// <summary>
        /// Slot 7 fields start here, positions 252 to 286.
        /// </summary>
        private StringType _streraA7 = new StringType();
        private StringType _streraB7 = new StringType();
        private StringType _streraC7 = new StringType();
        private StringType _GenerationA7 = new StringType();
        private StringType _GenerationB7 = new StringType();
        private StringType _GenerationC7 = new StringType();
        private StringType _line7 = new StringType();
        private StringType _EntityId7 = new StringType();
        private StringType _name7 = new StringType();
        private StringType _hangmemo7 = new StringType();
        private StringType _aliasname7 = new StringType();
        private StringType _birth7 = new StringType();
        private StringType _obiit7 = new StringType();
        private StringType _wife7 = new StringType();
        private StringType _children7 = new StringType();
        private StringType _namememo7 = new StringType();
        private StringType _zupumemo7 = new StringType();
        private StringType _father7 = new StringType();
        private StringType _familytype7 = new StringType();
        private StringType _NameCode7 = new StringType();
        private StringType _PageA7 = new StringType();
        private StringType _TreePageB7 = new StringType();
        private StringType _TreePageC7 = new StringType();
        private StringType _TreePageD7 = new StringType();
        private StringType _Z7 = new StringType();
        private StringType _H7 = new StringType();
        private StringType _HUI7 = new StringType();
        private StringType _ChilNA7 = new StringType();
        private StringType _ChilNB7 = new StringType();
        private StringType _ChilA7 = new StringType();
        private StringType _ChilB7 = new StringType();
        private StringType _WifeName7 = new StringType();
        private StringType _WifeType7 = new StringType();
        private StringType _WifeMemoA7 = new StringType();
        private StringType _WifeMemoB7 = new StringType();
        /// <summary>
        /// Slot 8 fields start here, positions 287 to 321.
        /// </summary>
        private StringType _streraA8 = new StringType();
        private StringType _streraB8 = new StringType();
        private StringType _streraC8 = new StringType();
        private StringType _GenerationA8 = new StringType();
        private StringType _GenerationB8 = new StringType();
        private StringType _GenerationC8 = new StringType();
        private StringType _line8 = new StringType();
        private StringType _EntityId8 = new StringType();
        private StringType _name8 = new StringType();
        private StringType _hangmemo8 = new StringType();
        private StringType _aliasname8 = new StringType();
        private StringType _birth8 = new StringType();
        private StringType _obiit8 = new StringType();
        private StringType _wife8 = new StringType();
        private StringType _children8 = new StringType();
        private StringType _namememo8 = new StringType();
        private StringType _zupumemo8 = new StringType();
        private StringType _father8 = new StringType();
        private StringType _familytype8 = new StringType();
        private StringType _NameCode8 = new StringType();
        private StringType _PageA8 = new StringType();
        private StringType _TreePageB8 = new StringType();
        private StringType _TreePageC8 = new StringType();
        private StringType _TreePageD8 = new StringType();
        private StringType _Z8 = new StringType();
        private StringType _H8 = new StringType();
        private StringType _HUI8 = new StringType();
        private StringType _ChilNA8 = new StringType();
        private StringType _ChilNB8 = new StringType();
        private StringType _ChilA8 = new StringType();
        private StringType _ChilB8 = new StringType();
        private StringType _WifeName8 = new StringType();
        private StringType _WifeType8 = new StringType();
        private StringType _WifeMemoA8 = new StringType();
        private StringType _WifeMemoB8 = new StringType();
        /// <summary>
        /// Slot 9 fields start here, positions 322 to 356.
        /// </summary>
        private StringType _streraA9 = new StringType();
        private StringType _streraB9 = new StringType();
        private StringType _streraC9 = new StringType();
        private StringType _GenerationA9 = new StringType();
        private StringType _GenerationB9 = new StringType();
        private StringType _GenerationC9 = new StringType();
        private StringType _line9 = new StringType();
        private StringType _EntityId9 = new StringType();
        private StringType _name9 = new StringType();
        private StringType _hangmemo9 = new StringType();
        private StringType _aliasname9 = new StringType();
        private StringType _birth9 = new StringType();
        private StringType _obiit9 = new StringType();
        private StringType _wife9 = new StringType();
        private StringType _children9 = new StringType();
        private StringType _namememo9 = new StringType();
        private StringType _zupumemo9 = new StringType();
        private StringType _father9 = new StringType();
        private StringType _familytype9 = new StringType();
        private StringType _NameCode9 = new StringType();
        private StringType _PageA9 = new StringType();
        private StringType _TreePageB9 = new StringType();
        private StringType _TreePageC9 = new StringType();
        private StringType _TreePageD9 = new StringType();
        private StringType _Z9 = new StringType();
        private StringType _H9 = new StringType();
        private StringType _HUI9 = new StringType();
        private StringType _ChilNA9 = new StringType();
        private StringType _ChilNB9 = new StringType();
        private StringType _ChilA9 = new StringType();
        private StringType _ChilB9 = new StringType();
        private StringType _WifeName9 = new StringType();
        private StringType _WifeType9 = new StringType();
        private StringType _WifeMemoA9 = new StringType();
        private StringType _WifeMemoB9 = new StringType();
        /// <summary>
        /// Slot 10 fields start here, positions 357 to 391.
        /// </summary>
        private StringType _streraA10 = new StringType();
        private StringType _streraB10 = new StringType();
        private StringType _streraC10 = new StringType();
        private StringType _GenerationA10 = new StringType();
        private StringType _GenerationB10 = new StringType();
        private StringType _GenerationC10 = new StringType();
        private StringType _line10 = new StringType();
        private StringType _EntityId10 = new StringType();
        private StringType _name10 = new StringType();
        private StringType _hangmemo10 = new StringType();
        private StringType _aliasname10 = new StringType();
        private StringType _birth10 = new StringType();
        private StringType _obiit10 = new StringType();
        private StringType _wife10 = new StringType();
        private StringType _children10 = new StringType();
        private StringType _namememo10 = new StringType();
        private StringType _zupumemo10 = new StringType();
        private StringType _father10 = new StringType();
        private StringType _familytype10 = new StringType();
        private StringType _NameCode10 = new StringType();
        private StringType _PageA10 = new StringType();
        private StringType _TreePageB10 = new StringType();
        private StringType _TreePageC10 = new StringType();
        private StringType _TreePageD10 = new StringType();
        private StringType _Z10 = new StringType();
        private StringType _H10 = new StringType();
        private StringType _HUI10 = new StringType();
        private StringType _ChilNA10 = new StringType();
        private StringType _ChilNB10 = new StringType();
        private StringType _ChilA10 = new StringType();
        private StringType _ChilB10 = new StringType();
        private StringType _WifeName10 = new StringType();
        private StringType _WifeType10 = new StringType();
        private StringType _WifeMemoA10 = new StringType();
        private StringType _WifeMemoB10 = new StringType();
        /// <summary>
        /// Slot 11 fields start here, positions 392 to 426.
        /// </summary>
        private StringType _streraA11 = new StringType();
        private StringType _streraB11 = new StringType();
        private StringType _streraC11 = new StringType();
        private StringType _GenerationA11 = new StringType();
        private StringType _GenerationB11 = new StringType();
        private StringType _GenerationC11 = new StringType();
        private StringType _line11 = new StringType();
        private StringType _EntityId11 = new StringType();
        private StringType _name11 = new StringType();
        private StringType _hangmemo11 = new StringType();
        private StringType _aliasname11 = new StringType();
        private StringType _birth11 = new StringType();
        private StringType _obiit11 = new StringType();
        private StringType _wife11 = new StringType();
        private StringType _children11 = new StringType();
        private StringType _namememo11 = new StringType();
        private StringType _zupumemo11 = new StringType();
        private StringType _father11 = new StringType();
        private StringType _familytype11 = new StringType();
        private StringType _NameCode11 = new StringType();
        private StringType _PageA11 = new StringType();
        private StringType _TreePageB11 = new StringType();
        private StringType _TreePageC11 = new StringType();
        private StringType _TreePageD11 = new StringType();
        private StringType _Z11 = new StringType();
        private StringType _H11 = new StringType();
        private StringType _HUI11 = new StringType();
        private StringType _ChilNA11 = new StringType();
        private StringType _ChilNB11 = new StringType();
        private StringType _ChilA11 = new StringType();
        private StringType _ChilB11 = new StringType();
        private StringType _WifeName11 = new StringType();
        private StringType _WifeType11 = new StringType();
        private StringType _WifeMemoA11 = new StringType();
        private StringType _WifeMemoB11 = new StringType();
        /// <summary>
        /// Slot 12 fields start here, positions 427 to 461.
        /// </summary>
        private StringType _streraA12 = new StringType();
        private StringType _streraB12 = new StringType();
        private StringType _streraC12 = new StringType();
        private StringType _GenerationA12 = new StringType();
        private StringType _GenerationB12 = new StringType();
        private StringType _GenerationC12 = new StringType();
        private StringType _line12 = new StringType();
        private StringType _EntityId12 = new StringType();
        private StringType _name12 = new StringType();
        private StringType _hangmemo12 = new StringType();
        private StringType _aliasname12 = new StringType();
        private StringType _birth12 = new StringType();
        private StringType _obiit12 = new StringType();
        private StringType _wife12 = new StringType();
        private StringType _children12 = new StringType();
        private StringType _namememo12 = new StringType();
        private StringType _zupumemo12 = new StringType();
        private StringType _father12 = new StringType();
        private StringType _familytype12 = new StringType();
        private StringType _NameCode12 = new StringType();
        private StringType _PageA12 = new StringType();
        private StringType _TreePageB12 = new StringType();
        private StringType _TreePageC12 = new StringType();
        private StringType _TreePageD12 = new StringType();
        private StringType _Z12 = new StringType();
        private StringType _H12 = new StringType();
        private StringType _HUI12 = new StringType();
        private StringType _ChilNA12 = new StringType();
        private StringType _ChilNB12 = new StringType();
        private StringType _ChilA12 = new StringType();
        private StringType _ChilB12 = new StringType();
        private StringType _WifeName12 = new StringType();
        private StringType _WifeType12 = new StringType();
        private StringType _WifeMemoA12 = new StringType();
        private StringType _WifeMemoB12 = new StringType();
        /// <summary>
        /// Slot 13 fields start here, positions 462 to 496.
        /// </summary>
        private StringType _streraA13 = new StringType();
        private StringType _streraB13 = new StringType();
        private StringType _streraC13 = new StringType();
        private StringType _GenerationA13 = new StringType();
        private StringType _GenerationB13 = new StringType();
        private StringType _GenerationC13 = new StringType();
        private StringType _line13 = new StringType();
        private StringType _EntityId13 = new StringType();
        private StringType _name13 = new StringType();
        private StringType _hangmemo13 = new StringType();
        private StringType _aliasname13 = new StringType();
        private StringType _birth13 = new StringType();
        private StringType _obiit13 = new StringType();
        private StringType _wife13 = new StringType();
        private StringType _children13 = new StringType();
        private StringType _namememo13 = new StringType();
        private StringType _zupumemo13 = new StringType();
        private StringType _father13 = new StringType();
        private StringType _familytype13 = new StringType();
        private StringType _NameCode13 = new StringType();
        private StringType _PageA13 = new StringType();
        private StringType _TreePageB13 = new StringType();
        private StringType _TreePageC13 = new StringType();
        private StringType _TreePageD13 = new StringType();
        private StringType _Z13 = new StringType();
        private StringType _H13 = new StringType();
        private StringType _HUI13 = new StringType();
        private StringType _ChilNA13 = new StringType();
        private StringType _ChilNB13 = new StringType();
        private StringType _ChilA13 = new StringType();
        private StringType _ChilB13 = new StringType();
        private StringType _WifeName13 = new StringType();
        private StringType _WifeType13 = new StringType();
        private StringType _WifeMemoA13 = new StringType();
        private StringType _WifeMemoB13 = new StringType();
        /// <summary>
        /// Slot 14 fields start here, positions 497 to 531.
        /// </summary>
        private StringType _streraA14 = new StringType();
        private StringType _streraB14 = new StringType();
        private StringType _streraC14 = new StringType();
        private StringType _GenerationA14 = new StringType();
        private StringType _GenerationB14 = new StringType();
        private StringType _GenerationC14 = new StringType();
        private StringType _line14 = new StringType();
        private StringType _EntityId14 = new StringType();
        private StringType _name14 = new StringType();
        private StringType _hangmemo14 = new StringType();
        private StringType _aliasname14 = new StringType();
        private StringType _birth14 = new StringType();
        private StringType _obiit14 = new StringType();
        private StringType _wife14 = new StringType();
        private StringType _children14 = new StringType();
        private StringType _namememo14 = new StringType();
        private StringType _zupumemo14 = new StringType();
        private StringType _father14 = new StringType();
        private StringType _familytype14 = new StringType();
        private StringType _NameCode14 = new StringType();
        private StringType _PageA14 = new StringType();
        private StringType _TreePageB14 = new StringType();
        private StringType _TreePageC14 = new StringType();
        private StringType _TreePageD14 = new StringType();
        private StringType _Z14 = new StringType();
        private StringType _H14 = new StringType();
        private StringType _HUI14 = new StringType();
        private StringType _ChilNA14 = new StringType();
        private StringType _ChilNB14 = new StringType();
        private StringType _ChilA14 = new StringType();
        private StringType _ChilB14 = new StringType();
        private StringType _WifeName14 = new StringType();
        private StringType _WifeType14 = new StringType();
        private StringType _WifeMemoA14 = new StringType();
        private StringType _WifeMemoB14 = new StringType();
        /// <summary>
        /// Slot 15 fields start here, positions 532 to 566.
        /// </summary>
        private StringType _streraA15 = new StringType();
        private StringType _streraB15 = new StringType();
        private StringType _streraC15 = new StringType();
        private StringType _GenerationA15 = new StringType();
        private StringType _GenerationB15 = new StringType();
        private StringType _GenerationC15 = new StringType();
        private StringType _line15 = new StringType();
        private StringType _EntityId15 = new StringType();
        private StringType _name15 = new StringType();
        private StringType _hangmemo15 = new StringType();
        private StringType _aliasname15 = new StringType();
        private StringType _birth15 = new StringType();
        private StringType _obiit15 = new StringType();
        private StringType _wife15 = new StringType();
        private StringType _children15 = new StringType();
        private StringType _namememo15 = new StringType();
        private StringType _zupumemo15 = new StringType();
        private StringType _father15 = new StringType();
        private StringType _familytype15 = new StringType();
        private StringType _NameCode15 = new StringType();
        private StringType _PageA15 = new StringType();
        private StringType _TreePageB15 = new StringType();
        private StringType _TreePageC15 = new StringType();
        private StringType _TreePageD15 = new StringType();
        private StringType _Z15 = new StringType();
        private StringType _H15 = new StringType();
        private StringType _HUI15 = new StringType();
        private StringType _ChilNA15 = new StringType();
        private StringType _ChilNB15 = new StringType();
        private StringType _ChilA15 = new StringType();
        private StringType _ChilB15 = new StringType();
        private StringType _WifeName15 = new StringType();
        private StringType _WifeType15 = new StringType();
        private StringType _WifeMemoA15 = new StringType();
        private StringType _WifeMemoB15 = new StringType();
        /// <summary>
        /// Slot 16 fields start here, positions 567 to 601.
        /// </summary>
        private StringType _streraA16 = new StringType();
        private StringType _streraB16 = new StringType();
        private StringType _streraC16 = new StringType();
        private StringType _GenerationA16 = new StringType();
        private StringType _GenerationB16 = new StringType();
        private StringType _GenerationC16 = new StringType();
        private StringType _line16 = new StringType();
        private StringType _EntityId16 = new StringType();
        private StringType _name16 = new StringType();
        private StringType _hangmemo16 = new StringType();
        private StringType _aliasname16 = new StringType();
        private StringType _birth16 = new StringType();
        private StringType _obiit16 = new StringType();
        private StringType _wife16 = new StringType();
        private StringType _children16 = new StringType();
        private StringType _namememo16 = new StringType();
        private StringType _zupumemo16 = new StringType();
        private StringType _father16 = new StringType();
        private StringType _familytype16 = new StringType();
        private StringType _NameCode16 = new StringType();
        private StringType _PageA16 = new StringType();
        private StringType _TreePageB16 = new StringType();
        private StringType _TreePageC16 = new StringType();
        private StringType _TreePageD16 = new StringType();
        private StringType _Z16 = new StringType();
        private StringType _H16 = new StringType();
        private StringType _HUI16 = new StringType();
        private StringType _ChilNA16 = new StringType();
        private StringType _ChilNB16 = new StringType();
        private StringType _ChilA16 = new StringType();
        private StringType _ChilB16 = new StringType();
        private StringType _WifeName16 = new StringType();
        private StringType _WifeType16 = new StringType();
        private StringType _WifeMemoA16 = new StringType();
        private StringType _WifeMemoB16 = new StringType();
        /// <summary>
        /// Slot 17 fields start here, positions 602 to 636.
        /// </summary>
        private StringType _streraA17 = new StringType();
        private StringType _streraB17 = new StringType();
        private StringType _streraC17 = new StringType();
        private StringType _GenerationA17 = new StringType();
        private StringType _GenerationB17 = new StringType();
        private StringType _GenerationC17 = new StringType();
        private StringType _line17 = new StringType();
        private StringType _EntityId17 = new StringType();
        private StringType _name17 = new StringType();
        private StringType _hangmemo17 = new StringType();
        private StringType _aliasname17 = new StringType();
        private StringType _birth17 = new StringType();
        private StringType _obiit17 = new StringType();
        private StringType _wife17 = new StringType();
        private StringType _children17 = new StringType();
        private StringType _namememo17 = new StringType();
        private StringType _zupumemo17 = new StringType();
        private StringType _father17 = new StringType();
        private StringType _familytype17 = new StringType();
        private StringType _NameCode17 = new StringType();
        private StringType _PageA17 = new StringType();
        private StringType _TreePageB17 = new StringType();
        private StringType _TreePageC17 = new StringType();
        private StringType _TreePageD17 = new StringType();
        private StringType _Z17 = new StringType();
        private StringType _H17 = new StringType();
        private StringType _HUI17 = new StringType();
        private StringType _ChilNA17 = new StringType();
        private StringType _ChilNB17 = new StringType();
        private StringType _ChilA17 = new StringType();
        private StringType _ChilB17 = new StringType();
        private StringType _WifeName17 = new StringType();
        private StringType _WifeType17 = new StringType();
        private StringType _WifeMemoA17 = new StringType();
        private StringType _WifeMemoB17 = new StringType();
        /// <summary>
        /// Slot 18 fields start here, positions 637 to 671.
        /// </summary>
        private StringType _streraA18 = new StringType();
        private StringType _streraB18 = new StringType();
        private StringType _streraC18 = new StringType();
        private StringType _GenerationA18 = new StringType();
        private StringType _GenerationB18 = new StringType();
        private StringType _GenerationC18 = new StringType();
        private StringType _line18 = new StringType();
        private StringType _EntityId18 = new StringType();
        private StringType _name18 = new StringType();
        private StringType _hangmemo18 = new StringType();
        private StringType _aliasname18 = new StringType();
        private StringType _birth18 = new StringType();
        private StringType _obiit18 = new StringType();
        private StringType _wife18 = new StringType();
        private StringType _children18 = new StringType();
        private StringType _namememo18 = new StringType();
        private StringType _zupumemo18 = new StringType();
        private StringType _father18 = new StringType();
        private StringType _familytype18 = new StringType();
        private StringType _NameCode18 = new StringType();
        private StringType _PageA18 = new StringType();
        private StringType _TreePageB18 = new StringType();
        private StringType _TreePageC18 = new StringType();
        private StringType _TreePageD18 = new StringType();
        private StringType _Z18 = new StringType();
        private StringType _H18 = new StringType();
        private StringType _HUI18 = new StringType();
        private StringType _ChilNA18 = new StringType();
        private StringType _ChilNB18 = new StringType();
        private StringType _ChilA18 = new StringType();
        private StringType _ChilB18 = new StringType();
        private StringType _WifeName18 = new StringType();
        private StringType _WifeType18 = new StringType();
        private StringType _WifeMemoA18 = new StringType();
        private StringType _WifeMemoB18 = new StringType();
        /// <summary>
        /// Slot 19 fields start here, positions 672 to 706.
        /// </summary>
        private StringType _streraA19 = new StringType();
        private StringType _streraB19 = new StringType();
        private StringType _streraC19 = new StringType();
        private StringType _GenerationA19 = new StringType();
        private StringType _GenerationB19 = new StringType();
        private StringType _GenerationC19 = new StringType();
        private StringType _line19 = new StringType();
        private StringType _EntityId19 = new StringType();
        private StringType _name19 = new StringType();
        private StringType _hangmemo19 = new StringType();
        private StringType _aliasname19 = new StringType();
        private StringType _birth19 = new StringType();
        private StringType _obiit19 = new StringType();
        private StringType _wife19 = new StringType();
        private StringType _children19 = new StringType();
        private StringType _namememo19 = new StringType();
        private StringType _zupumemo19 = new StringType();
        private StringType _father19 = new StringType();
        private StringType _familytype19 = new StringType();
        private StringType _NameCode19 = new StringType();
        private StringType _PageA19 = new StringType();
        private StringType _TreePageB19 = new StringType();
        private StringType _TreePageC19 = new StringType();
        private StringType _TreePageD19 = new StringType();
        private StringType _Z19 = new StringType();
        private StringType _H19 = new StringType();
        private StringType _HUI19 = new StringType();
        private StringType _ChilNA19 = new StringType();
        private StringType _ChilNB19 = new StringType();
        private StringType _ChilA19 = new StringType();
        private StringType _ChilB19 = new StringType();
        private StringType _WifeName19 = new StringType();
        private StringType _WifeType19 = new StringType();
        private StringType _WifeMemoA19 = new StringType();
        /// <summary>
        /// Final field, position 706, which makes 707 fields in all: 7 header fields plus 20 slots
        /// × 35.
        /// </summary>
        private StringType _WifeMemoB19 = new StringType();
        #endregion
    }
}
