/*
 * Declares the dual COM interface of the time-survey object, which managed code calls through the
 * runtime's interop. NewSession takes two strings and returns an int. NewSurvey takes an int
 * session id and returns an int. Most other methods take an lSurveyId or a production sheet id.
 * The CheckSeq, WriteAndCheck and DeleteAndCheck_Time methods report problems as a
 * _cptTimeSurveyErrs collection that can be enumerated. All marshalling of strings, ints and
 * interfaces is fixed by the attributes on each parameter.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ConceptComTimeSurvey
{
	/// <summary>
	/// As a dual interface without an InterfaceType attribute, it is called through vtable slots.
	/// The declaration order must therefore match the COM object's layout, and members must not be
	/// reordered or inserted. ComConversionLoss marks that some type information was lost when the
	/// type library was imported.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[Guid("2FAAAF48-EAFF-4D9B-B9B9-E75168E32559")]
	[ComConversionLoss]
	public interface _cptTimeSurvey
	{
		/// <summary>
		/// Read accessor of an indexed property: takes an index and returns the text as a BSTR.
		/// </summary>
		[DispId(1745027072)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_TimeError([In] int lIndex);
		[DispId(1610809350)]
		int NewSession([MarshalAs(UnmanagedType.BStr)][In] string sFirm, [MarshalAs(UnmanagedType.BStr)][In] string sUser);
		[DispId(1610809351)]
		int NewSurvey([MarshalAs(UnmanagedType.I4)][In] int lSessionId, [MarshalAs(UnmanagedType.BStr)][In] string sCause);
		[DispId(1610809352)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetParam([MarshalAs(UnmanagedType.I4)][In] int lSurveyId, [MarshalAs(UnmanagedType.BStr)][In] string sCode);
		/// <summary>
		/// sUser is in/out, so the COM side may overwrite the caller's string. bRefreshOnly is
		/// optional but has no declared default value.
		/// </summary>
		[DispId(1610809353)]
		int SetParam([MarshalAs(UnmanagedType.I4)][In] int lSurveyId, [MarshalAs(UnmanagedType.BStr)][In] string sCode, [MarshalAs(UnmanagedType.BStr)][In] string sValue, [Out][In][MarshalAs(UnmanagedType.BStr)] ref string sUser, [Optional][In] bool bRefreshOnly);
		[DispId(1610809354)]
		bool CheckSurvey([MarshalAs(UnmanagedType.I4)][In] int lSurveyId, [Optional][DefaultParameterValue(0)][MarshalAs(UnmanagedType.I4)] [In] int lCheck);
		/// <summary>
		/// Optional arguments left out use the declared defaults: lCheck 0, plus a fixed tick
		/// constant for the date that is shared by the other optional DateTime parameters here.
		/// </summary>
		[DispId(1610809355)]
		int WriteSurvey([MarshalAs(UnmanagedType.I4)][In] int lSurveyId, [Optional][DefaultParameterValue(0)][In] int lCheck, [Optional][DateTimeConstant(599264352000000000L)] [In] DateTime dtForcedDateTime, [Optional][DefaultParameterValue("")][MarshalAs(UnmanagedType.BStr)] [In] string sForcedTerminalName);
		/// <summary>
		/// bUser is passed by reference, so its value after the call comes from the COM side.
		/// </summary>
		[DispId(1610809357)]
		int AutomateSurvey([MarshalAs(UnmanagedType.I4)][In] int lSurveyId, [Optional][DefaultParameterValue(false)] [In] bool bForce, [Optional][DefaultParameterValue(false)] [Out][In] ref bool bUser);
		[DispId(1610809358)]
		int DeautomateSurvey([MarshalAs(UnmanagedType.I4)][In] int lSurveyId);
		/// <summary>
		/// lRilTempId is both read and written back, so callers must pass a variable rather than a
		/// value.
		/// </summary>
		[DispId(1610809359)]
		bool FinalizeSurvey([MarshalAs(UnmanagedType.I4)][In] int lSurveyId, [MarshalAs(UnmanagedType.I4)][In][Out] ref int lRilTempId, [Optional][DefaultParameterValue(false)] [In] bool bIstantBalance);
		/// <summary>
		/// bTerminaForzatamente is written back to the caller. All the boolean switches have
		/// declared defaults, but lNestingID has none.
		/// </summary>
		[DispId(1610809360)]
		[return: MarshalAs(UnmanagedType.Interface)]
		_cptTimeSurveyErrs CheckSeq_Time([MarshalAs(UnmanagedType.I4)][In] int lProdSheetId, [In] xn_eTimeSurveyProductionSheets iProdSheetType, [MarshalAs(UnmanagedType.BStr)][In] string sFirm, [Optional][MarshalAs(UnmanagedType.I4)] [In] int lNestingID, [Optional][DefaultParameterValue(false)] [In] bool bUseBalanceServer, [Optional][DefaultParameterValue(true)] [In] bool bUpdateLavorazioni, [Optional][DefaultParameterValue(true)] [In] bool bUpdateComponent, [Optional][DefaultParameterValue(true)] [In] bool bUpdatePrezzi, [Optional][DefaultParameterValue(true)] [In] bool bUpdateCosti, [Optional][DefaultParameterValue(false)] [In] bool bIgnoraLavEsterne, [Optional][DefaultParameterValue("")][MarshalAs(UnmanagedType.BStr)] [In] string sListinoVen, [Optional][DefaultParameterValue(false)] [Out][In] ref bool bTerminaForzatamente);
		[DispId(1610809361)]
		[return: MarshalAs(UnmanagedType.Interface)]
		_cptTimeSurveyErrs CheckSeq_Presence([MarshalAs(UnmanagedType.BStr)][In] string sFirm, [Optional][DefaultParameterValue("")][MarshalAs(UnmanagedType.BStr)] [In] string sEmployee, [Optional][DateTimeConstant(599264352000000000L)] [In] DateTime dateStart, [Optional][DateTimeConstant(599264352000000000L)] [In] DateTime dateEnd);
		/// <summary>
		/// The survey object is passed by reference, so the callee can replace the caller's
		/// reference. Rollback defaults to eRollBackOnError.
		/// </summary>
		[DispId(1610809362)]
		[return: MarshalAs(UnmanagedType.Interface)]
		_cptTimeSurveyErrs WriteAndCheck_Time([MarshalAs(UnmanagedType.Interface)][In][Out] ref _cptTimeSurveyObj objSurveyObject, [Optional][DefaultParameterValue(xn_eWriteAndCheckRollBacks.eRollBackOnError)] [In] xn_eWriteAndCheckRollBacks iRollBack);
		[DispId(1610809364)]
		int WriteAndCheck_Operation([MarshalAs(UnmanagedType.Interface)][In][Out] ref _cptTimeSurveyObj objSurveyObject, [Optional][DefaultParameterValue(xn_eWriteAndCheckRollBacks.eRollBackOnError)] [In] xn_eWriteAndCheckRollBacks iRollBack);
		/// <summary>
		/// objRecords is marshalled as IDispatch and passed by reference, so the caller's object
		/// may be replaced on return.
		/// </summary>
		[DispId(1610809365)]
		[return: MarshalAs(UnmanagedType.Interface)]
		_cptTimeSurveyErrs DeleteAndCheck_Time([MarshalAs(UnmanagedType.IDispatch)][In][Out] ref object objRecords, [MarshalAs(UnmanagedType.I4)][In] int lSurveyId, [Optional] [In] bool bUseBalanceServer, [Optional][DefaultParameterValue(xn_eWriteAndCheckRollBacks.eRollBackOnError)] [In] xn_eWriteAndCheckRollBacks iRollBack);
		/// <summary>
		/// Only objRecords, sEmployee, sCause and dateSurvey are required. The remaining parameters
		/// are optional, and only iRollBack and the two check dates declare default values.
		/// </summary>
		[DispId(1610809368)]
		[return: MarshalAs(UnmanagedType.Interface)]
		_cptTimeSurveyErrs WriteAndCheck_Presence([MarshalAs(UnmanagedType.IDispatch)][In][Out] ref object objRecords, [MarshalAs(UnmanagedType.BStr)][In] string sEmployee, [MarshalAs(UnmanagedType.BStr)][In] string sCause, [In] DateTime dateSurvey, [Optional][DefaultParameterValue(xn_eWriteAndCheckRollBacks.eRollBackOnError)] [In] xn_eWriteAndCheckRollBacks iRollBack, [MarshalAs(UnmanagedType.I4)][In][Optional] int lID, [MarshalAs(UnmanagedType.I4)][In][Optional] int lSeconds, [MarshalAs(UnmanagedType.BStr)][In][Optional] string sJustification, [Optional][DateTimeConstant(599264352000000000L)] [In] DateTime dateCheckStart, [Optional][DateTimeConstant(599264352000000000L)] [In] DateTime dateCheckEnd);
		[DispId(1610809369)]
		int DeleteAndCheck_Presence([MarshalAs(UnmanagedType.IDispatch)][In][Out] ref object objRecords, [MarshalAs(UnmanagedType.BStr)][In] string sWhere, [Optional][DefaultParameterValue(xn_eWriteAndCheckRollBacks.eRollBackOnError)] [In] xn_eWriteAndCheckRollBacks iRollBack);
		[DispId(1610809370)]
		void UpdateTimeSheet([MarshalAs(UnmanagedType.BStr)][In] string sFirm, [MarshalAs(UnmanagedType.BStr)] [In] string sEmployee, [Optional][DateTimeConstant(599264352000000000L)] [In] DateTime dtStart, [Optional][DateTimeConstant(599264352000000000L)] [In] DateTime dtEnd, [Optional][DefaultParameterValue(false)] [In] bool bRebuildAll);
		/// <summary>
		/// Returns a BSTR. lNestingID and bNestingExist are in/out, so their values after the call
		/// come from the COM side.
		/// </summary>
		[DispId(1610809371)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string IsProductionSheetSurveyable([MarshalAs(UnmanagedType.I4)][In] int lProductionSheetId, [In] xn_eTimeSurveyProductionSheets iProductionSheetType, [MarshalAs(UnmanagedType.BStr)][In] string sFirm, [Optional][DefaultParameterValue(false)] [In] bool bCheckQuantity, [Optional][MarshalAs(UnmanagedType.I4)][Out][In] ref int lNestingID, [Optional][Out][In] ref bool bNestingExist, [Optional][DefaultParameterValue(xn_eTimeSurveyModes.eSurveyModeProduction)][In] xn_eTimeSurveyModes iProductionSheetMode);
		[DispId(1610809372)]
		bool ExportCamSheets([MarshalAs(UnmanagedType.BStr)][In] string sFirm, [Optional][DefaultParameterValue("")][MarshalAs(UnmanagedType.BStr)][In] string sSheetCode);
		/// <summary>
		/// bAddSpaces defaults to true and is passed by reference, so the COM side may change it.
		/// </summary>
		[DispId(1610809386)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetTable([MarshalAs(UnmanagedType.BStr)][In] string sTable, [MarshalAs(UnmanagedType.BStr)][In] string sFirm, [Optional][DefaultParameterValue(true)] [Out][In] ref bool bAddSpaces);
	}
}
