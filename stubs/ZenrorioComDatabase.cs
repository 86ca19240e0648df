// Stand-in for another component's type library, which is not this project's and no registry
// serves: only the type that ConceptComTimeSurvey names, with no members, since none is called.
namespace ZenrorioComDatabase
{
	public interface xnConnection
	{
	}
}
