/*
 * Holds one record of era data, extending WebIdInfo with an IntType DateYear and six StringType
 * values. The fields are declared without initialisers and filled in the constructor, so every
 * property returns a fresh value object right after construction. The setters store any value,
 * null included, without checks.
 */
namespace BriveNex
{
	public class ZpChineseEra : WebIdInfo
	{
		private IntType _DateYear;
		private StringType _ChineseEra;
		private StringType _Dynasty;
		private StringType _CalendarJ;
		private StringType _CalendarF;
		private StringType _ParYearJ;
		private StringType _ParYearF;

		public StringType CalendarJ
		{
			get
			{
				return _CalendarJ;
			}
			set
			{
				_CalendarJ = value;
			}
		}

		public StringType CalendarF
		{
			get
			{
				return _CalendarF;
			}
			set
			{
				_CalendarF = value;
			}
		}



		public StringType ParYearJ
		{
			get
			{
				return _ParYearJ;
			}
			set
			{
				_ParYearJ = value;
			}
		}



		public StringType ParYearF
		{
			get
			{
				return _ParYearF;
			}
			set
			{
				_ParYearF = value;
			}
		}

		public IntType DateYear
		{
			get
			{
				return _DateYear;
			}
			set
			{
				_DateYear = value;
			}
		}
		public StringType ChineseEra
		{
			get
			{
				return _ChineseEra;
			}
			set
			{
				_ChineseEra = value;
			}
		}
		public StringType Dynasty
		{
			get
			{
				return _Dynasty;
			}
			set
			{
				_Dynasty = value;
			}
		}

		/// <summary>
		/// Creating all seven values here gives the same starting state that field initialisers
		/// give in ClassDrop. A field added later needs a matching line here, or it stays null.
		/// </summary>
		public ZpChineseEra()
		{
			_DateYear = new IntType();
			_ChineseEra = new StringType();
			_Dynasty = new StringType();
			_CalendarJ = new StringType();
			_CalendarF = new StringType();
			_ParYearJ = new StringType();
			_ParYearF = new StringType();
		}
	}
}
