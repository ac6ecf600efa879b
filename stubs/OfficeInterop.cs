// Stand-in for Microsoft.Office.Interop.Word and Microsoft.Office.Interop.Excel: Word and Excel
// are host programs these machines lack, and no package of these interop assemblies is served.
// Only the types and members that MSOffice.cs and MainForm.cs use, declared as COM interfaces so
// the calls compile as written. Nothing implements them: Mono cannot start the COM classes, so an
// export ends in MSOffice's own "Office isn't installed" message.
using System.Collections;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Word
{
	public enum WdFindWrap { wdFindStop = 0, wdFindContinue = 1, wdFindAsk = 2 }
	public enum WdReplace { wdReplaceNone = 0, wdReplaceOne = 1, wdReplaceAll = 2 }

	/// <summary>
	/// Unlike the interop assembly, where Application carries a CoClass so that new starts Word,
	/// nothing here names a class to create.
	/// </summary>
	[ComImport, Guid("6F1D0B3A-2C44-4E7B-9E51-0A6C1D2B3E01")]
	public interface Application
	{
		Documents Documents { get; }
		bool Visible { get; set; }
	}

	[ComImport, Guid("6F1D0B3A-2C44-4E7B-9E51-0A6C1D2B3E02")]
	public interface Documents
	{
		Document Open(object FileName, object ConfirmConversions, object ReadOnly, object AddToRecentFiles,
			object PasswordDocument, object PasswordTemplate, object Revert, object WritePasswordDocument,
			object WritePasswordTemplate, object Format, object Encoding, object Visible, object OpenAndRepair,
			object DocumentDirection, object NoEncodingDialog, object XMLTransform);
	}

	[ComImport, Guid("6F1D0B3A-2C44-4E7B-9E51-0A6C1D2B3E03")]
	public interface Document
	{
		void Activate();
		Tables Tables { get; }
		StoryRanges StoryRanges { get; }
	}

	/// <summary>
	/// Word's StoryRanges also has Count and an Item lookup by story type; this stub offers only
	/// enumeration.
	/// </summary>
	[ComImport, Guid("6F1D0B3A-2C44-4E7B-9E51-0A6C1D2B3E04")]
	public interface StoryRanges : IEnumerable
	{
	}

	[ComImport, Guid("6F1D0B3A-2C44-4E7B-9E51-0A6C1D2B3E05")]
	public interface Tables
	{
		int Count { get; }
		Table this[int Index] { get; }
	}

	[ComImport, Guid("6F1D0B3A-2C44-4E7B-9E51-0A6C1D2B3E06")]
	public interface Table
	{
		Range Range { get; }
		Cell Cell(int Row, int Column);
	}

	[ComImport, Guid("6F1D0B3A-2C44-4E7B-9E51-0A6C1D2B3E07")]
	public interface Cells
	{
		Cell this[int Index] { get; }
	}

	[ComImport, Guid("6F1D0B3A-2C44-4E7B-9E51-0A6C1D2B3E08")]
	public interface Cell
	{
		Range Range { get; }
		int RowIndex { get; }
		int ColumnIndex { get; }
	}

	[ComImport, Guid("6F1D0B3A-2C44-4E7B-9E51-0A6C1D2B3E09")]
	public interface Range
	{
		string Text { get; set; }
		Find Find { get; }
		Cells Cells { get; }
	}

	[ComImport, Guid("6F1D0B3A-2C44-4E7B-9E51-0A6C1D2B3E0A")]
	public interface Replacement
	{
		string Text { get; set; }
	}

	[ComImport, Guid("6F1D0B3A-2C44-4E7B-9E51-0A6C1D2B3E0B")]
	public interface Find
	{
		string Text { get; set; }
		Replacement Replacement { get; }
		WdFindWrap Wrap { get; set; }
		void ClearFormatting();
		bool Execute(ref object FindText, ref object MatchCase, ref object MatchWholeWord, ref object MatchWildcards,
			ref object MatchSoundsLike, ref object MatchAllWordForms, ref object Forward, ref object Wrap,
			ref object Format, ref object ReplaceWith, ref object Replace, ref object MatchKashida,
			ref object MatchDiacritics, ref object MatchAlefHamza, ref object MatchControl);
	}
}

namespace Microsoft.Office.Interop.Excel
{
	public enum XlFindLookIn { xlFormulas = -4123, xlComments = -4144, xlValues = -4163 }
	public enum XlLookAt { xlWhole = 1, xlPart = 2 }
	public enum XlSearchOrder { xlByRows = 1, xlByColumns = 2 }
	public enum XlSearchDirection { xlNext = 1, xlPrevious = 2 }

	[ComImport, Guid("6F1D0B3A-2C44-4E7B-9E51-0A6C1D2B3E11")]
	public interface Application
	{
		Workbooks Workbooks { get; }
		bool Visible { get; set; }
	}

	[ComImport, Guid("6F1D0B3A-2C44-4E7B-9E51-0A6C1D2B3E12")]
	public interface Workbooks
	{
		Workbook Add(object Template);
		Workbook Open(object Filename, object UpdateLinks, object ReadOnly, object Format, object Password,
			object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin, object Delimiter,
			object Editable, object Notify, object Converter, object AddToMru, object Local, object CorruptLoad);
	}

	[ComImport, Guid("6F1D0B3A-2C44-4E7B-9E51-0A6C1D2B3E13")]
	public interface Workbook
	{
		Sheets Sheets { get; }
	}

	[ComImport, Guid("6F1D0B3A-2C44-4E7B-9E51-0A6C1D2B3E14")]
	public interface Sheets
	{
		object this[object Index] { get; }
	}

	[ComImport, Guid("6F1D0B3A-2C44-4E7B-9E51-0A6C1D2B3E15")]
	public interface Worksheet
	{
		Range Cells { get; }
		/// <summary>
		/// Excel's Worksheet.Range is indexed by one or two cell references; this stub declares it
		/// with no arguments.
		/// </summary>
		Range Range { get; }
	}

	[ComImport, Guid("6F1D0B3A-2C44-4E7B-9E51-0A6C1D2B3E16")]
	public interface Range
	{
		Range this[object RowIndex, object ColumnIndex] { get; }
		object Value { get; set; }
		Range Find(object What, object After, object LookIn, object LookAt, object SearchOrder,
			XlSearchDirection SearchDirection, object MatchCase, object MatchByte, object SearchFormat);
	}
}
