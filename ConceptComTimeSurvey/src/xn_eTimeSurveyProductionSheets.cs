namespace ConceptComTimeSurvey
{
	public enum xn_eTimeSurveyProductionSheets
	{
	}
}
