/*
 * Wraps one OlxUserData value in a public property named data and adds static methods that each
 * return a fixed string.
 */
namespace Obsalin
{
    public class OlxUser
    {
        /// <summary>
        /// No constructor assigns it, so data stays null until other code sets it.
        /// </summary>
        public OlxUserData data { get; set; }
        public static string a5f5b5a4a203b7beb49efa0ad17c5bc7() => "a230f03a532e7cdf34ccdf8d9943933e";
        public static string c3c27b4268c4de4fb140d380f15ceddf() => "bad2e7169f1fb37d872038560d82d891";
        public static string a89dcadb610c0f8801253641db79433c() => "i44237af1f4fbdiffid4b6f040276639";
        public static string a4b079ee3c8f017f34ece168f2f70043() => "iba748i6e227187522baebd4f812d7id";
        public static string ii033ei7f7fab90a5f0057bce5fbi795() => "f1e70481a6676c1c307fb395e34edb1a";
        public static string i172i733cfa5161c66di9ebb6if2651c() => "i141d46d86fafd7074id718f8ff183de";
    }
}
