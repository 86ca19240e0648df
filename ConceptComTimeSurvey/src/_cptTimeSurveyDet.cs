/*
 * Declares a dual COM interface, identified by its GUID, that exposes one ResetSurveyID method.
 */
using System.Runtime.InteropServices;

namespace ConceptComTimeSurvey
{
	[ComImport]
	[Guid("CEB1831E-630A-4AA4-AC9A-8B01F5179C09")]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public interface _cptTimeSurveyDet
	{
		[DispId(1610809355)]
		void ResetSurveyID();
	}
}
