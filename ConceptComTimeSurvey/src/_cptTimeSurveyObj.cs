/*
 * Declares a dual COM interface with an indexed read accessor, a get/set pair for an
 * interface-typed value, and a ResetSurveyID method.
 */
using System.Runtime.InteropServices;

namespace ConceptComTimeSurvey
{
	[ComImport]
	[Guid("3EA8F80F-5DD2-4926-9D6C-AD9EDBDD33DD")]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public interface _cptTimeSurveyObj
	{
		[DispId(1745027074)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_RuleKey([MarshalAs(UnmanagedType.I4)][In] int lIndex);
		[DispId(1745027072)]
		[return: MarshalAs(UnmanagedType.Interface)]
		_cptTimeSurveyDets get_Details();
		/// <summary>
		/// Shares its DispId with get_Details because both are accessors of one property. The value
		/// is passed by reference.
		/// </summary>
		[DispId(1745027072)]
		void set_Details([MarshalAs(UnmanagedType.Interface)][In][Out] ref _cptTimeSurveyDets p0);
		[DispId(1610809359)]
		void ResetSurveyID();
	}
}
