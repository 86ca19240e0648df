/*
 * Declares a dual COM interface with two methods, one of which takes a connection type from
 * ZenrorioComDatabase.
 */
using System.Runtime.InteropServices;
using ZenrorioComDatabase;

namespace ConceptComTimeSurvey
{
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[Guid("FD3FE18D-E428-42B4-859C-A90B333D616D")]
	public interface _cptTimeSurveyDets
	{
		/// <summary>
		/// The connection is passed by reference, so the callee may replace it. lSurveyId is
		/// optional and has no declared default.
		/// </summary>
		[DispId(1610809349)]
		bool Initialize([MarshalAs(UnmanagedType.Interface)][In][Out] ref xnConnection objConnection, [MarshalAs(UnmanagedType.BStr)][In] string sFirm, [MarshalAs(UnmanagedType.I4)] [In] int lProdSheet, [In] xn_eTimeSurveyProductionSheets iProdSheetType, [MarshalAs(UnmanagedType.I4)][Optional][In] int lSurveyId);
		[DispId(1610809350)]
		void RestoreOriginalQuantities([Optional][DefaultParameterValue(true)] [In] bool bRestoreChildren);
	}
}
