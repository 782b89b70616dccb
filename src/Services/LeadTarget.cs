/*
 * Declares an empty target type, the item held in a session's Targets list.
 */
namespace Obsalin.Services
{
    public class LeadTarget
    {
    }
}
