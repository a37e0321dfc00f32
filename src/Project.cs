/*
 * Reads a coverage XML file and groups each seqpnt element's line span and visit count by the
 * source document it names.
 */
using System.Collections;
using System.IO;
using System.Xml;

namespace NCoverBrowser
{
	/// <summary>A coverage file: its sequence points by source document.</summary>
	public class Project
	{
		public readonly string Name;
		public readonly SortedList Documents = new SortedList();

		public Project(FileInfo fileInfo)
		{
			Name = fileInfo.Name;
			XmlDocument xml = new XmlDocument();
			xml.Load(fileInfo.FullName);
			foreach (XmlElement seqpnt in xml.GetElementsByTagName("seqpnt"))
			{
				string document = seqpnt.GetAttribute("document");
				// A SortedList gives null for a missing key, so the first point of each document
				// creates its collection; keys stay sorted.
				SnippetInfoCollection snippets = (SnippetInfoCollection)Documents[document];
				if (snippets == null)
				{
					snippets = new SnippetInfoCollection();
					Documents.Add(document, snippets);
				}
				// int.Parse throws if an attribute is absent or not a number.
				snippets.Add(new SnippetInfo(int.Parse(seqpnt.GetAttribute("line")),
					int.Parse(seqpnt.GetAttribute("endline")), int.Parse(seqpnt.GetAttribute("visitcount"))));
			}
		}
	}
}
