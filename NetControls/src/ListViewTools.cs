/*
 * Saves the column widths of a ListView to a text file under the common application data folder
 * and restores them later. Save writes one "caption,width," line per column. Load parses each line
 * with CommaBlockString and gives the width to the first column whose text equals that caption.
 */
using System.Text;
using System.Windows.Forms;
using System.IO;
using NetTools;

namespace NetControls
{
	class ListViewTools
	{
		static string GetConfigDirectory()
		{
			string dir = Application.CommonAppDataPath + @"\ListViewCfg";
            if (!Directory.Exists(dir))
                Directory.CreateDirectory(dir);
            return dir;
		}

		public static void ListViewConfigLoad(ListView m_list,string filename,string section)
		{
			string dir;
			string s;
			string strCaption="";
			int width=0;
			dir = GetConfigDirectory();
			// Builds the same path that the save method writes, a file named filename_section
			// inside the ListCtrlConfig subfolder.
			s = string.Format(@"{0}\ListCtrlConfig\{1}_{2}",dir,filename,section);
			
			// With no saved file the columns keep their current widths.
			if (!File.Exists(s)) return;

			TextReader f;
			f = new StreamReader(s);
			if (f == null) return;

			while(true)
			{
				string line;
				line = f.ReadLine();
				if (line==null) break;

				CommaBlockString fields;
				fields = new CommaBlockString();
				fields.Set(line);
				fields.GetString(ref strCaption);
		
				for (int i=0;i<m_list.Columns.Count;i++)
				{
					ColumnHeader ch;
					ch = m_list.Columns[i];
					if (strCaption==ch.Text)
					{
						fields.GetInt(ref width);
						// A width of zero is not applied, so the column keeps its width. Other
						// values are clamped, so 1500 becomes 50 and 5 becomes 10.
						if (width!=0)
						{
							if (width>1000) width = 50;
							if (width<10) width = 10;
							ch.Width = width;
						}
						break;
					}
				}
			}
		
			f.Close();
		}

		public static void ListViewConfigSave(ListView m_list,string filename,string section)
		{
			string dir;
			string s;

			dir = GetConfigDirectory();
			s = string.Format(@"{0}\ListCtrlConfig",dir);
			// GetConfigDirectory only creates ListViewCfg, so the subfolder must exist before the
			// StreamWriter opens the file in it.
			Directory.CreateDirectory(s);
			s = string.Format(@"{0}\ListCtrlConfig\{1}_{2}",dir,filename,section);

			TextWriter f;
			f = new StreamWriter(s);
			if (f==null) return;

			for (int i=0;i<m_list.Columns.Count;i++)
			{
				ColumnHeader ch;
				ch = m_list.Columns[i];
				// Each line holds the caption, then the width, then a trailing comma.
				f.WriteLine("{0},{1},",ch.Text,ch.Width);
			}
			f.Close();

		}
	}
}
