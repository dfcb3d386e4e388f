// Stand-in for the MLCHARGENLib COM type library: the character generator, a renderer of titles
// and tickers that can't be had here. It draws nothing: it keeps the items' values and which
// compositions are shown. A 'content' value names a text file, read into the item's 'text'.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace MLCHARGENLib
{
	public interface IMLCharGen
	{
		void CompositionsDisplay(string bsName, string bsFields, double dblShowTime, double dblReserved, double dblEnterTime);
		void GetItemsCount(out int pnCount);
		void GetItem(int nIndex, out string pbsName, out string pbsValues);
		void GetCompositionsCount(out int pnCount);
		void GetComposition(int nIndex, out string pbsName, out int pbShown);
	}

	public class CoMLCharGenClass : IMLCharGen
	{
		static readonly Regex s_field = new Regex(@"([\w-]+)::([\w-]+)='([^']*)'");

		class Composition
		{
			public string m_sName;
			public bool m_bShown;
		}

		class Item
		{
			public string m_sName;
			public SortedDictionary<string, string> m_mapValues = new SortedDictionary<string, string>();
		}

		List<Composition> m_arrCompositions = new List<Composition>();
		List<Item> m_arrItems = new List<Item>();

		public void CompositionsDisplay(string bsName, string bsFields, double dblShowTime, double dblReserved, double dblEnterTime)
		{
			// Every field is read first, so a file that can't be read leaves all as it was.
			List<string[]> arrFields = new List<string[]>();
			foreach (Match match in s_field.Matches(bsFields))
			{
				string sItem = match.Groups[1].Value, sProp = match.Groups[2].Value, sValue = match.Groups[3].Value;
				arrFields.Add(new string[] { sItem, sProp, sValue });
				if (sProp == "content")
					arrFields.Add(new string[] { sItem, "text", File.ReadAllText(sValue) });
			}
			Composition composition = m_arrCompositions.Find(c => c.m_sName == bsName);
			if (composition == null)
			{
				composition = new Composition();
				composition.m_sName = bsName;
				m_arrCompositions.Add(composition);
			}
			foreach (string[] field in arrFields)
			{
				Item item = m_arrItems.Find(i => i.m_sName == field[0]);
				if (item == null)
				{
					item = new Item();
					item.m_sName = field[0];
					m_arrItems.Add(item);
				}
				item.m_mapValues[field[1]] = field[2];
			}
			composition.m_bShown = dblShowTime >= 0;
		}

		public void GetItemsCount(out int pnCount)
		{
			pnCount = m_arrItems.Count;
		}

		public void GetItem(int nIndex, out string pbsName, out string pbsValues)
		{
			pbsName = m_arrItems[nIndex].m_sName;
			List<string> arrValues = new List<string>();
			foreach (KeyValuePair<string, string> value in m_arrItems[nIndex].m_mapValues)
				arrValues.Add(value.Key + "='" + value.Value + "'");
			pbsValues = string.Join(" ", arrValues);
		}

		public void GetCompositionsCount(out int pnCount)
		{
			pnCount = m_arrCompositions.Count;
		}

		public void GetComposition(int nIndex, out string pbsName, out int pbShown)
		{
			pbsName = m_arrCompositions[nIndex].m_sName;
			pbShown = m_arrCompositions[nIndex].m_bShown ? 1 : 0;
		}
	}
}
