namespace ConceptComTimeSurvey
{
	public enum xn_eWriteAndCheckRollBacks
	{
		eRollBackOnError
	}
}
