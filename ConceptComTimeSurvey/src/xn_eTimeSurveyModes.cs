namespace ConceptComTimeSurvey
{
	public enum xn_eTimeSurveyModes
	{
		eSurveyModeProduction
	}
}
