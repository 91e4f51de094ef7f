using System;
using System.Collections;
using System.IO;

namespace TORRERIX.Common
{
	/// <summary>

	/// INI 파일을 읽고 쓰는 클래스입니다.

	/// </summary>
	internal class CIniEx
	{
		public CIniEx()
		{
			_sectionsArr = new ArrayList(1);
            _nSectionNo = -1;
			_bChanged   = false;
		}

		~CIniEx()
		{
		}
		
		public void		ResetContent()
		{
			// i is never incremented: each pass removes entry 0 until the list is empty.
			for(int i = 0; i < _keysArr.Count; )
			{
				ArrayList temp = (ArrayList)_keysArr[i];
				temp.RemoveRange(0, temp.Count);
				_keysArr.RemoveAt(i);
			}

			for(int i = 0; i < _valuesArr.Count; )
			{
				ArrayList temp = (ArrayList)_valuesArr[i];
				temp.RemoveRange(0, temp.Count);
				_valuesArr.RemoveAt(i);
			}

			_sectionsArr.RemoveRange(0, _sectionsArr.Count);
			_nSectionNo = -1;

            _sFileName = "";
            _bChanged = false;
		}

		public bool		Open(string fileName)
		{
			string line;
			

			// The file open so far is written out before its lists are replaced.
			if(_sFileName.Length != 0)
			{
				WriteFile();
				ResetContent();
			}
			_keysArr   = new ArrayList();
			_valuesArr = new ArrayList();
 
			using(FileStream file  = new FileStream(fileName, FileMode.OpenOrCreate, FileAccess.Read))
			{
				_sFileName = fileName;
                TextReader reader = new StreamReader(file);
				while(true)
				{					
					line = reader.ReadLine();
					if(line == null)
						break;

					// A ';' anywhere starts a comment, so a value read from the file never
					// contains ';', and comments are not kept when WriteFile rewrites the file.
					int pos = line.IndexOf(';');
					if(pos != -1)
						line = line.Substring(0, pos);
					line = line.Trim();
					
					if(line == "")
						continue;
					
					if(line.StartsWith("[") && line.EndsWith("]"))
					{
						// _nSectionNo is the index of the last section added; every key line goes
						// under the most recent header.
						_nSectionNo++;
						string iniSection = line.Substring(1, line.Length - 2);
						_sectionsArr.Add(iniSection );
						_keysArr.Add(new ArrayList());
						_valuesArr.Add(new ArrayList());
						continue;
					}
					
					// Keys before the first header go under a section with an empty name.
					if(_nSectionNo == -1)
					{
						_nSectionNo++;
						_sectionsArr.Add("");
						_keysArr.Add(new ArrayList());
						_valuesArr.Add(new ArrayList());
					}

					pos = line.IndexOf('=');
					string iniName, iniValue;
					if(pos == -1)
					{
						iniName  = line;
						iniValue = "";
					}
					else
					{
						// The split is at the first '=': "Url = a=b" gives key "Url" and value
						// "a=b".
						iniName = line.Substring(0, pos);
						iniName = iniName.Trim();

						iniValue = line.Substring(pos + 1);
						iniValue = iniValue.Trim();
					}

					((ArrayList)_keysArr[_nSectionNo]).Add(iniName);
					((ArrayList)_valuesArr[_nSectionNo]).Add(iniValue );
				}

				reader.Close();
			}

			return true;
		}

		private int LookupSection(string sSection)
		{
			return _sectionsArr.IndexOf(sSection);
		}

		private int LookupKey(int nSectionIndex, string sKey)
		{
			return ((ArrayList)_keysArr[nSectionIndex]).IndexOf(sKey);
		}

		public string	GetValue(string sKey)
		{
			string value;
			// Sections are searched in order and the first match wins; a missing key and an empty
			// value both return "".
			for(int i = 0; i < _keysArr.Count; i ++)
			{
				int nKeyIndex = ((ArrayList)_keysArr[i]).IndexOf(sKey);
				if(nKeyIndex != -1)
				{
					ArrayList values = (ArrayList)_valuesArr[i];
					value = ((string)values[nKeyIndex]);
                    //마지막글자가 ';'이면 제거(PDA자동송신전문용)
                    if(value.EndsWith(";"))			
					   value = value.Remove(value.Length -1, 1) ;
					return value;
				}
			}
			return "";
		}
	
		public string GetValue(string sSection, string sKey, string defaultValue)
		{
			int nSectionIndex = LookupSection(sSection);
			// defaultValue is returned only when the section is missing; a missing key in an
			// existing section returns "".
			if(nSectionIndex == -1)
				return defaultValue;

			string value;
			int nValueIndex = ((ArrayList)_keysArr[nSectionIndex]).IndexOf(sKey);
			if(nValueIndex != -1)
			{
				ArrayList values = (ArrayList)_valuesArr[nSectionIndex];
				value = ((string)values[nValueIndex]);
                //마지막글자가 ';'이면 제거(PDA자동송신전문용)
                if(value.EndsWith(";"))			
					value = value.Remove(value.Length -1, 1) ;
				return value;
			}
			return "";
			
		}

		public void		SetValue(string sKey, string sValue)
		{
			// Keys set without a section go under a section named by one space. It is written as
			// "[ ]" and reads back under the same name.
			this.SetValue(" ", sKey, sValue);
		}
		
		public void		SetValue(string sSection, string sKey, string sValue)
		{
			//주어진 섹션이 이미 존재하는지 확인한다.
			//만약 없으면 섹션을 새로 만들고 키도 추가한다.
			//if found	index return
			//if false	-1 return
			//이미 섹션이 있다면
			//섹션 존재하는지를 검색해서 있으면 잘 됐고, 그렇지 않으면 새로 섹션을 만든다.
			int nSectionIndex = LookupSection(sSection);
			if(nSectionIndex == -1)	//Section이 없으면
			{
				_bChanged = true;
				_keysArr.Add(new ArrayList());
				_valuesArr.Add(new ArrayList());
				_nSectionNo++;

				nSectionIndex = _nSectionNo;
				_sectionsArr.Add(sSection);
			}
			
			//이미 키가 있다면
			int nKeyIndex = LookupKey(nSectionIndex, sKey);

			if(nKeyIndex != -1)
			{
				if (((ArrayList)(this._valuesArr[nSectionIndex])).IndexOf(sValue)==-1)
					_bChanged = true;
				((ArrayList)_valuesArr[nSectionIndex])[nKeyIndex] = sValue;
				_bChanged = true;
			}
			else
			{
				_bChanged = true;
				((ArrayList)_keysArr[nSectionIndex]).Add(sKey);
				((ArrayList)_valuesArr[nSectionIndex]).Add(sValue);
			}
		}
			
		public void		WriteFile()
		{
			if(!_bChanged) return;

            // FileMode.Create truncates the file, so it is rewritten whole from the lists in
            // memory.
            using(FileStream file = new FileStream(_sFileName, FileMode.Create, FileAccess.Write))
			{
                TextWriter writer = new StreamWriter(file);
                for (int i = 0; i < _sectionsArr.Count; i++)
				{
					// A first section with an empty name, as read from keys before any header, is
					// written with no header line; a later one is written as "[]".
					if( i > 0 || ((string)_sectionsArr[i]) != "")
					{
						string strSection = String.Format("[{0}]", _sectionsArr[i]);
                        writer.WriteLine(strSection);
					}
					if(((ArrayList)_keysArr[i]).Count == 0)
						continue;
					for(int j = 0; j < ((ArrayList)_keysArr[i]).Count; j++)
					{
					
						string strKey = (string)((ArrayList)_keysArr[i])[j];
					    string strValue = (string)((ArrayList)_valuesArr[i])[j];
                        string sLine = String.Format("{0}{1}{2}", strKey, strKey == "" ? "" : "=",strValue);
                        writer.WriteLine(sLine);
					}
				}
				writer.Close();
            }
		}
	
		/// <summary>
		/// These are parallel lists: _keysArr[i] and _valuesArr[i] hold the keys and values of
		/// section _sectionsArr[i], and key j pairs with value j.
		/// </summary>
		public ArrayList	_sectionsArr;
		public ArrayList	_keysArr;
		public ArrayList	_valuesArr;

		private int			_nSectionNo = -1;
		private string		_sFileName  = "";
		private bool		_bChanged   = false;		//파일을 만든 이후로 섹션이나 값이 추가 되었는가를 확인하기 위한 플래그값이다.
    }
}
