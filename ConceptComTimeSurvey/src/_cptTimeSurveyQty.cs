/*
 * Declares a dual COM interface exposing a single RestoreOriginal method, identified by its GUID.
 */
using System.Runtime.InteropServices;

namespace ConceptComTimeSurvey
{
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[Guid("848BFE29-888B-4DBB-B09E-00607BAD8C4B")]
	public interface _cptTimeSurveyQty
	{
		[DispId(1610809354)]
		void RestoreOriginal();
	}
}
