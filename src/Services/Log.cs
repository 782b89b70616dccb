/*
 * Declares an empty log-entry type, the item held in a session's Logs list.
 */
namespace Obsalin.Services
{
    public class Log
    {
    }
}
