/*
 * Six string constants, each a single camel-case word, usable as the string depth argument that
 * AppendData and AppendReference take.
 */
namespace LanveTec.ENFramework
{
	public static class AppendDataDepth
	{
		public const string Create = "create";
		public const string CreateSection = "createSection";
		public const string Initialize = "initialize";
		public const string Export = "export";
		public const string Save = "save";
		public const string Startup = "startup";
	}
}
