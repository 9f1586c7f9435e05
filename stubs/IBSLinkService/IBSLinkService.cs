// Stand-in for the IBS transfer network (an outside service).
namespace IBSLinkService
{
}
