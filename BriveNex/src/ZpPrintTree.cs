/*
 * Holds a flat record of 65 string properties: Id, ZpClassId and EraNumber, followed by two
 * numbered series, Line0 to Line30 and NameCode0 to NameCode30. Each property is a plain get and
 * set over a private field initialised to String.Empty. There is no logic, validation or
 * dependency between members, so properties can be set in any order.
 */
using System;

namespace BriveNex
{
	/// <summary>
	/// Has no base class and uses System.String instead of StringType, so its properties are
	/// ordinary strings rather than the value objects used by ClassDrop, WebGroup and ZpChineseEra.
	/// </summary>
	public class ZpPrintTree
	{
		/// <summary>
		/// Every field starts as String.Empty, so a new instance reads as empty strings, not null.
		/// A setter can still store null, and a reader cannot tell an untouched value from one
		/// explicitly set to empty.
		/// </summary>
		private String _Id = String.Empty;
		private String _ZpClassId = String.Empty;
		/// <summary>
		/// EraNumber is held as text, and nothing here checks that it is numeric.
		/// </summary>
		private String _EraNumber = String.Empty;
		/// <summary>
		/// Line0 through Line30 are 31 separate fields, not an array, and there is no indexer. Code
		/// that visits them in order has to name each property, and extending the range means
		/// adding both a field and a property.
		/// </summary>
		private String _Line0 = String.Empty;
		private String _Line1 = String.Empty;
		private String _Line2 = String.Empty;
		private String _Line3 = String.Empty;
		private String _Line4 = String.Empty;
		private String _Line5 = String.Empty;
		private String _Line6 = String.Empty;
		private String _Line7 = String.Empty;
		private String _Line8 = String.Empty;
		private String _Line9 = String.Empty;
		private String _Line10 = String.Empty;
		private String _Line11 = String.Empty;
		private String _Line12 = String.Empty;
		private String _Line13 = String.Empty;
		private String _Line14 = String.Empty;
		private String _Line15 = String.Empty;
		private String _Line16 = String.Empty;
		private String _Line17 = String.Empty;
		private String _Line18 = String.Empty;
		private String _Line19 = String.Empty;
		private String _Line20 = String.Empty;
		private String _Line21 = String.Empty;
		private String _Line22 = String.Empty;
		private String _Line23 = String.Empty;
		private String _Line24 = String.Empty;
		private String _Line25 = String.Empty;
		private String _Line26 = String.Empty;
		private String _Line27 = String.Empty;
		private String _Line28 = String.Empty;
		private String _Line29 = String.Empty;
		private String _Line30 = String.Empty;
		/// <summary>
		/// NameCode0 through NameCode30 use the same index range, 0 to 30, as the Line series: 31
		/// fields with the same empty-string default.
		/// </summary>
		private String _NameCode0 = String.Empty;
		private String _NameCode1 = String.Empty;
		private String _NameCode2 = String.Empty;
		private String _NameCode3 = String.Empty;
		private String _NameCode4 = String.Empty;
		private String _NameCode5 = String.Empty;
		private String _NameCode6 = String.Empty;
		private String _NameCode7 = String.Empty;
		private String _NameCode8 = String.Empty;
		private String _NameCode9 = String.Empty;
		private String _NameCode10 = String.Empty;
		private String _NameCode11 = String.Empty;
		private String _NameCode12 = String.Empty;
		private String _NameCode13 = String.Empty;
		private String _NameCode14 = String.Empty;
		private String _NameCode15 = String.Empty;
		private String _NameCode16 = String.Empty;
		private String _NameCode17 = String.Empty;
		private String _NameCode18 = String.Empty;
		private String _NameCode19 = String.Empty;
		private String _NameCode20 = String.Empty;
		private String _NameCode21 = String.Empty;
		private String _NameCode22 = String.Empty;
		private String _NameCode23 = String.Empty;
		private String _NameCode24 = String.Empty;
		private String _NameCode25 = String.Empty;
		private String _NameCode26 = String.Empty;
		private String _NameCode27 = String.Empty;
		private String _NameCode28 = String.Empty;
		private String _NameCode29 = String.Empty;
		private String _NameCode30 = String.Empty;

		/// <summary>
		/// Id is a plain string that nothing here parses or checks, so an empty Id is a valid state
		/// for a new object.
		/// </summary>
		public String Id
		{
			get
			{
				return _Id;
			}
			set
			{
				_Id = value;
			}
		}

		/// <summary>
		/// ZpClassId is text, while ClassDrop keeps ClassId as IntType, so the two are different
		/// types when related.
		/// </summary>
		public String ZpClassId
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

		public String EraNumber
		{
			get
			{
				return _EraNumber;
			}
			set
			{
				_EraNumber = value;
			}
		}

		/// <summary>
		/// Each Line property reads and writes its own backing field directly, with no trimming,
		/// length limit or null replacement.
		/// </summary>
		public String Line0
		{
			get
			{
				return _Line0;
			}
			set
			{
				_Line0 = value;
			}
		}

		public String Line1
		{
			get
			{
				return _Line1;
			}
			set
			{
				_Line1 = value;
			}
		}

		public String Line2
		{
			get
			{
				return _Line2;
			}
			set
			{
				_Line2 = value;
			}
		}

		public String Line3
		{
			get
			{
				return _Line3;
			}
			set
			{
				_Line3 = value;
			}
		}

		public String Line4
		{
			get
			{
				return _Line4;
			}
			set
			{
				_Line4 = value;
			}
		}

		public String Line5
		{
			get
			{
				return _Line5;
			}
			set
			{
				_Line5 = value;
			}
		}

		public String Line6
		{
			get
			{
				return _Line6;
			}
			set
			{
				_Line6 = value;
			}
		}

		public String Line7
		{
			get
			{
				return _Line7;
			}
			set
			{
				_Line7 = value;
			}
		}

		public String Line8
		{
			get
			{
				return _Line8;
			}
			set
			{
				_Line8 = value;
			}
		}

		public String Line9
		{
			get
			{
				return _Line9;
			}
			set
			{
				_Line9 = value;
			}
		}

		public String Line10
		{
			get
			{
				return _Line10;
			}
			set
			{
				_Line10 = value;
			}
		}

		public String Line11
		{
			get
			{
				return _Line11;
			}
			set
			{
				_Line11 = value;
			}
		}

		public String Line12
		{
			get
			{
				return _Line12;
			}
			set
			{
				_Line12 = value;
			}
		}

		public String Line13
		{
			get
			{
				return _Line13;
			}
			set
			{
				_Line13 = value;
			}
		}

		public String Line14
		{
			get
			{
				return _Line14;
			}
			set
			{
				_Line14 = value;
			}
		}

		public String Line15
		{
			get
			{
				return _Line15;
			}
			set
			{
				_Line15 = value;
			}
		}

		public String Line16
		{
			get
			{
				return _Line16;
			}
			set
			{
				_Line16 = value;
			}
		}

		public String Line17
		{
			get
			{
				return _Line17;
			}
			set
			{
				_Line17 = value;
			}
		}

		public String Line18
		{
			get
			{
				return _Line18;
			}
			set
			{
				_Line18 = value;
			}
		}

		public String Line19
		{
			get
			{
				return _Line19;
			}
			set
			{
				_Line19 = value;
			}
		}

		public String Line20
		{
			get
			{
				return _Line20;
			}
			set
			{
				_Line20 = value;
			}
		}

		public String Line21
		{
			get
			{
				return _Line21;
			}
			set
			{
				_Line21 = value;
			}
		}

		public String Line22
		{
			get
			{
				return _Line22;
			}
			set
			{
				_Line22 = value;
			}
		}

		public String Line23
		{
			get
			{
				return _Line23;
			}
			set
			{
				_Line23 = value;
			}
		}

		public String Line24
		{
			get
			{
				return _Line24;
			}
			set
			{
				_Line24 = value;
			}
		}

		public String Line25
		{
			get
			{
				return _Line25;
			}
			set
			{
				_Line25 = value;
			}
		}

		public String Line26
		{
			get
			{
				return _Line26;
			}
			set
			{
				_Line26 = value;
			}
		}

		public String Line27
		{
			get
			{
				return _Line27;
			}
			set
			{
				_Line27 = value;
			}
		}

		public String Line28
		{
			get
			{
				return _Line28;
			}
			set
			{
				_Line28 = value;
			}
		}

		public String Line29
		{
			get
			{
				return _Line29;
			}
			set
			{
				_Line29 = value;
			}
		}

		/// <summary>
		/// Line30 is the last of the series, and there is no bound check anywhere because each
		/// index is its own member. An index above 30 has no member to hold it.
		/// </summary>
		public String Line30
		{
			get
			{
				return _Line30;
			}
			set
			{
				_Line30 = value;
			}
		}

		/// <summary>
		/// The NameCode properties follow the same pattern: a direct get and set of the matching
		/// field, a String.Empty default, and no validation.
		/// </summary>
		public String NameCode0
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

		public String NameCode1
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

		public String NameCode2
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

		public String NameCode3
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

		public String NameCode4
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

		public String NameCode5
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

		public String NameCode6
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

		public String NameCode7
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

		public String NameCode8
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

		public String NameCode9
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

		public String NameCode10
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

		public String NameCode11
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

		public String NameCode12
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

		public String NameCode13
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

		public String NameCode14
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

		public String NameCode15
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

		public String NameCode16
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

		public String NameCode17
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

		public String NameCode18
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

		public String NameCode19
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

		public String NameCode20
		{
			get
			{
				return _NameCode20;
			}
			set
			{
				_NameCode20 = value;
			}
		}

		public String NameCode21
		{
			get
			{
				return _NameCode21;
			}
			set
			{
				_NameCode21 = value;
			}
		}

		public String NameCode22
		{
			get
			{
				return _NameCode22;
			}
			set
			{
				_NameCode22 = value;
			}
		}

		public String NameCode23
		{
			get
			{
				return _NameCode23;
			}
			set
			{
				_NameCode23 = value;
			}
		}

		public String NameCode24
		{
			get
			{
				return _NameCode24;
			}
			set
			{
				_NameCode24 = value;
			}
		}

		public String NameCode25
		{
			get
			{
				return _NameCode25;
			}
			set
			{
				_NameCode25 = value;
			}
		}

		public String NameCode26
		{
			get
			{
				return _NameCode26;
			}
			set
			{
				_NameCode26 = value;
			}
		}

		public String NameCode27
		{
			get
			{
				return _NameCode27;
			}
			set
			{
				_NameCode27 = value;
			}
		}

		public String NameCode28
		{
			get
			{
				return _NameCode28;
			}
			set
			{
				_NameCode28 = value;
			}
		}

		public String NameCode29
		{
			get
			{
				return _NameCode29;
			}
			set
			{
				_NameCode29 = value;
			}
		}

		/// <summary>
		/// NameCode30 closes the second series, giving 31 NameCode members to match the 31 Line
		/// members.
		/// </summary>
		public String NameCode30
		{
			get
			{
				return _NameCode30;
			}
			set
			{
				_NameCode30 = value;
			}
		}
	}
}
