/*
 * Declares an empty lead type, the item held in a session's Results list.
 */
namespace Obsalin.Services
{
    public class Lead
    {
    }
}
