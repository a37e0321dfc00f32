/*
 * Immutable record of one sequence point: first line, last line, visit count.
 */
namespace NCoverBrowser
{
	/// <summary>A sequence point.</summary>
	public class SnippetInfo
	{
		public readonly int Line, EndLine, VisitCount;

		public SnippetInfo(int line, int endLine, int visitCount)
		{
			Line = line;
			EndLine = endLine;
			VisitCount = visitCount;
		}
	}
}
