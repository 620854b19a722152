/*
 * Fills and maintains the form's land, owner and work-part tables and writes them out as an XML
 * file whose structure is driven by template files. Export_data_to_XML opens the scheme file and
 * hands it to WriteXMLNode, which walks the template's "element" nodes. For each node it writes an
 * element of the same name and recurses into the template named by its type attribute, switching
 * to Write_ZUMO_Node for each land and to Write_LandUsers_Node for each owner. Values are found by
 * joining element names into a key and looking it up in dictionaries loaded from space-separated
 * .dic files, which must be loaded by InitDictionaries before export. The remaining handlers
 * refresh, filter, mark and delete land rows, show check errors, and save the whole data set to a
 * file when the form closes.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using IXDARIA.Data;
using IXDARIA.Core.Controls;
using IXDARIA.Core.Forms;
using IXDARIA.SysaVio.Data;
using System.Data;
using System.Text;
using FirebirdSql.Data.FirebirdClient;
using System.Collections.Generic;

namespace IXDARIA.SysaVio.MP.GNIExport
{
	public partial class fmGNIExport : Form
	{
        /// <summary>
        /// Обработка адресов правообладателей для выгрузки в xml
        /// Парсит текстовое поле user_addr_text с помощью ixdariaTextBoxPlaceEditPlaceParser
        /// Записывает полученные значения в соответствующие поля таблицы правообладателей
        /// </summary>
        private void UpdateUserAddresses()
		{
			// One parser instance is reused for every owner row; it is given the application
			// database.
			var Parser = new ixdariaTextBoxPlaceEditPlaceParser(AppData.Database);
			
			foreach(DataRow user in LandsData.dtLandUsersInf.Rows)
			{
				// Rows with no address text are left untouched, so fields filled earlier for them
				// keep their values.
				if(user["user_addr_text"]!=null && user["user_addr_text"]!= DBNull.Value)
				{
					//парсируем адрес
					ixdariaTextBoxPlaceEditPlaceItem _parsed = Parser.Parse(user["user_addr_text"].ToString());
					//разбираем содержимое с адресом на отдельные поля
					if(_parsed.Country!=null)
						user["strana"] = 643;
					if(_parsed.Index!=null)
						user["index"] = _parsed.Index;
					if(_parsed.Region!=null)
					{
						user["subject_rf"] = _parsed.Region.Item;
						// Looks up the region title case-insensitively in book_regions and takes
						// the first two characters of its kladr_code. If no title matches,
						// ExecuteScalar returns null.
						var cmd = new FbCommand("SELECT SUBSTRING(br.kladr_code from 1 for 2) from book_regions br where upper (br.title) = UPPER(CAST(@title AS VARCHAR(255)))", 
							AppData.Database.Connection, AppData.Database.Transaction);
						cmd.Parameters.AddWithValue("@title", (object)_parsed.Region.Item ?? DBNull.Value);
						user["region"] = cmd.ExecuteScalar();
						cmd.Dispose();
					}
					if(_parsed.District!=null)
					{
						if(_parsed.District.Item!=null)
							user["raion_naimen"] = _parsed.District.Item;
						// Dots are stripped from the short type, so a type written as "ул." is
						// stored as "ул".
						if(_parsed.District.ItemTypeShort!=null)
							user["raion_tip"] = _parsed.District.ItemTypeShort.Replace(".","");
					}
					if(_parsed.City!=null)
					{
						if(_parsed.City.Item!=null)
							user["gorod_naimen"] = _parsed.City.Item;
						if(_parsed.City.ItemTypeShort!=null)
							user["gorod_tip"] = _parsed.City.ItemTypeShort.Replace(".","");
					}
					if(_parsed.Town!=null)
					{
						if(_parsed.Town.Item!=null)
							user["nasel_punkt_naimen"] = _parsed.Town.Item;
						if(_parsed.Town.ItemTypeShort!=null)
							user["nasel_punkt_tip"] = _parsed.Town.ItemTypeShort.Replace(".","");
					}
					if(_parsed.Street!=null)
					{
						if(_parsed.Street.Item!=null)
							user["ulica_naimen"] = _parsed.Street.Item;
						if(_parsed.Street.ItemTypeShort!=null)
							user["ulica_tip"] = _parsed.Street.ItemTypeShort.Replace(".","");
					}
					// House and flat are assigned on every parsed row, unlike the other parts,
					// which are only set when the parser found them.
					user["dom"] = _parsed.House;
					user["kvart"] = _parsed.Flat;
				}
			}
		}

		public void InitGNIExportData_from_temp_file(string fileName)
		{
			// The file is expected to hold what fmGNIExport_FormClosed wrote with WriteXml.
			LandsData.ReadXml(fileName);

			foreach(DataRow lf in LandsData.dtLandsAreaInf.Rows)
			{
				// BeginEdit puts every loaded row into edit mode, so later changes go to the
				// proposed version of the row until EndEdit, CancelEdit or AcceptChanges.
				lf.BeginEdit();
			}

			foreach(DataRow lu in LandsData.dtLandUsersInf.Rows)
			{
				lu.BeginEdit();
			}

			foreach(DataRow wp in LandsData.dtWorkPart.Rows)
			{
				wp.BeginEdit();
			}
		}

		public void InitDictionaries()
		{
			// Each dictionary maps a key built from schema element names to a column name of the
			// matching table, so this must run before any export.
			Load_Dic_from_file(LandsDataVar, "LAND_DATA.dic");
			Load_Dic_from_file(LandUsersDataVar, "USERS_DATA.dic");
			Load_Dic_from_file(WorkPart, "WORK_PART_DATA.dic");
		}

		public void Load_Dic_from_file(Dictionary<string,string> dic, string DicFile)
		{
			string line;
			StreamReader sr = new StreamReader(Path.Combine(AppData.Constants.Paths.GNIExportFolder, DicFile), Encoding.Default);
			
			// Each line must hold a key and a value separated by a single space; text after a
			// second space is ignored. A line without a space throws IndexOutOfRangeException, and
			// a repeated key makes Dictionary.Add throw ArgumentException.
			while ((line = sr.ReadLine()) != null)
			{
				string[] items = line.Split(' ');
				dic.Add(items[0], items[1]);
			}
			sr.Close();
		}

		private void fmGNIExport_FormClosed(object sender, FormClosedEventArgs e)
		{
			// The temporary tables are emptied so that WriteXml below saves only the working
			// tables.
			LandsData.dtLandsAreaInf_temp.Clear();
			LandsData.dtLandUsersInf_temp.Clear();

			if(File.Exists(AppData.Constants.Paths.GNIExportDataFile))
				File.Delete(AppData.Constants.Paths.GNIExportDataFile);

			LandsData.WriteXml(AppData.Constants.Paths.GNIExportDataFile);
		}

		/// <summary>
		/// Writes one owner row by walking a template file. Each start "element" opens an output
		/// element named by its name attribute, and each matching end "element" closes it. The
		/// lookup key is ParentElement, then the current address part, then the element name.
		/// </summary>
		private void Write_LandUsers_Node(XmlReader node, XmlWriter OutXML, DataRow UserData, string ParentElement, Dictionary<string,string> Dic)
		{
			//dtLandUsersInf
			string _PrEl = string.Empty;
			string _el_val = string.Empty;
			// _PrEl is local to each call, so a recursive call starts with no address part even
			// when its caller is inside one.
			while(node.Read())
			{
				if(node.LocalName=="element" && node.IsStartElement())
				{
					switch(node.GetAttribute("name"))
					{
						// Inside "Район", "Город", "НаселПункт" or "Улица", child names are
						// prefixed with that part, so the same child name maps to different
						// columns per part. "Дом" clears the prefix for the elements that follow.
						case "Район":	_PrEl = node.GetAttribute("name"); break;
						case "Город":	_PrEl = node.GetAttribute("name"); break;
						case "НаселПункт":	_PrEl = node.GetAttribute("name"); break;
						case "Улица":	_PrEl = node.GetAttribute("name"); break;
						case "Дом":	_PrEl = string.Empty; break;
					}

					OutXML.WriteStartElement(node.GetAttribute("name"));
					
					if(Dic.TryGetValue(ParentElement+_PrEl+node.GetAttribute("name"), out _el_val))
					{
						// Dates are written in the current culture's short date format.
						if(UserData[_el_val].GetType() == typeof(DateTime))
						{
							OutXML.WriteValue(String.Format("{0:d}",UserData[_el_val]));
						}
						else if(
							UserData[_el_val].GetType() == typeof(Single) ||
							UserData[_el_val].GetType() == typeof(Decimal)||
							UserData[_el_val].GetType() == typeof(Double)
						)
						{
							// Numbers are converted with the current culture, then commas become
							// dots, so 12,5 is written as 12.5.
							OutXML.WriteValue(UserData[_el_val].ToString().Replace(",","."));
						}
						else
						{
							OutXML.WriteValue(UserData[_el_val].ToString());
						}
					}

					// Any type other than xs:gYear names a further template file (type + ".xml")
					// whose elements are written inside this one, with this element's name as the
					// new parent key.
					if(node.GetAttribute("type")!=null && node.GetAttribute("type")!="xs:gYear")
					{
						XmlTextReader SubNode = new XmlTextReader(Path.Combine(AppData.Constants.Paths.GNIExportXmlTypesFolder,node.GetAttribute("type")+".xml"));
						Write_LandUsers_Node(SubNode, OutXML, UserData, node.GetAttribute("name"), Dic);
						SubNode.Close();
					}
				}
				if(node.LocalName=="element" && node.NodeType == XmlNodeType.EndElement)
				{
					OutXML.WriteEndElement();
				}
			}
		}

		/// <summary>
		/// Writes the data for one land identified by its cadastral number LandID, using the same
		/// template walk as Write_LandUsers_Node. Unlike that method, address parts replace
		/// ParentElement itself, so the key is just the part plus the element name.
		/// </summary>
		private void Write_ZUMO_Node(XmlReader node, XmlWriter OutXML, string LandID, string ParentElement, Dictionary<string,string> Dic)
		{
			while(node.Read())
			{
				if(node.LocalName=="element" && node.IsStartElement())
				{
					if(node.GetAttribute("name")=="ПравооблЗУФЛ")
					{
						// One owner block is written for each individual owner (IS_JUR "0") whose
						// KADASTR_NOM equals LandID; when there are none, nothing is written for
						// this element.
						foreach(DataRow _UserFL in LandsData.dtLandUsersInf.Rows)
						{
							if(_UserFL["KADASTR_NOM"].ToString() == LandID && _UserFL["IS_JUR"].ToString()=="0")
							{
								XmlTextReader SubNode = new XmlTextReader(Path.Combine(AppData.Constants.Paths.GNIExportXmlTypesFolder,"ПравооблЗУФЛ.xml"));
								Write_LandUsers_Node(SubNode, OutXML, _UserFL, string.Empty, LandUsersDataVar);
								SubNode.Close();
							}
						}
						// Skip moves past the template's own content for this element, because the
						// owner templates replace it.
						node.Skip();
						continue;
					}

					if(node.GetAttribute("name")=="ПравооблЗУЮЛ")
					{
						// The same as the individual owners above, but for legal-entity owners
						// with IS_JUR "1".
						foreach(DataRow _UserJUR in LandsData.dtLandUsersInf.Rows)
						{
							if(_UserJUR["KADASTR_NOM"].ToString() == LandID && _UserJUR["IS_JUR"].ToString()=="1")
							{
								XmlTextReader SubNode = new XmlTextReader(Path.Combine(AppData.Constants.Paths.GNIExportXmlTypesFolder,"ПравооблЗУЮЛ.xml"));
								Write_LandUsers_Node(SubNode, OutXML, _UserJUR, string.Empty, LandUsersDataVar);
								SubNode.Close();
							}
						}

						node.Skip();
						continue;
					}

					switch(node.GetAttribute("name"))
					{
						case "Район":	ParentElement = node.GetAttribute("name"); break;
						case "Город":	ParentElement = node.GetAttribute("name"); break;
						case "НаселПункт":	ParentElement = node.GetAttribute("name"); break;
						case "Улица":	ParentElement = node.GetAttribute("name"); break;
						case "Дом":	ParentElement = string.Empty; break;
					}


					OutXML.WriteStartElement(node.GetAttribute("name"));
					string _el_val = string.Empty;
					if(Dic.TryGetValue(ParentElement+node.GetAttribute("name"), out _el_val))
					{
						// The value is written once for every land row with this cadastral number,
						// so duplicate numbers put several values into the same element.
						foreach(DataRow LandData in LandsData.dtLandsAreaInf.Rows)
						{
							if(LandData["KADASTR_NOMER"].ToString()==LandID)
							{
								if(LandData[_el_val].GetType() == typeof(DateTime))
								{
									OutXML.WriteValue(String.Format("{0:d}",LandData[_el_val]));
								}
								else if(LandData[_el_val].GetType() == typeof(Single)|| LandData[_el_val].GetType() == typeof(Decimal))
								{
									// Double is not in this test, so double values keep the
									// culture's decimal separator.
									OutXML.WriteValue(LandData[_el_val].ToString().Replace(',','.'));
								}
								else
								{
									OutXML.WriteValue(LandData[_el_val].ToString());
								}
							}
						}
					}

					if(node.GetAttribute("type")!=null && node.GetAttribute("type")!="xs:gYear")
					{
						XmlTextReader SubNode = new XmlTextReader(Path.Combine(AppData.Constants.Paths.GNIExportXmlTypesFolder,node.GetAttribute("type")+".xml"));
						Write_ZUMO_Node(SubNode, OutXML, LandID, node.GetAttribute("name"), Dic);
						SubNode.Close();
					}
				}
				if(node.LocalName=="element" && node.NodeType == XmlNodeType.EndElement)
				{
					OutXML.WriteEndElement();
				}
			}
		}

		/// <summary>
		/// Top-level template walk. Ordinary elements take their values from every dtWorkPart row
		/// through Dic. The elements "ЗУМО", "ЗУНеИзмен" and "ЗУНескМО" are handled specially and
		/// their template content is skipped.
		/// </summary>
		private void WriteXMLNode(XmlReader node, XmlWriter OutXML, string ParentElement, Dictionary<string,string> Dic, DataTable activeLands)
		{
			while(node.Read())
			{
				if(node.LocalName=="element" && node.IsStartElement())
				{
					if(node.GetAttribute("name")=="ЗУМО")
					{
						for (int i = 0; i <= LandsData.dtLandsAreaInf.Rows.Count - 1; i++)
						{							
							// A land is written only if it is marked for upload, exactly one
							// activeLands row has its land_id, that land_id is not -1, and that
							// row's active flag is "1". The && order makes sure [0] is only read
							// once the Select has matched exactly one row.
							if(LandsData.dtLandsAreaInf.Rows[i]["UPLOAD"].ToString()=="1" && 
								(activeLands.Select("land_id = " + LandsData.dtLandsAreaInf.Rows[i]["land_id"].ToString()).Length==1) && (LandsData.dtLandsAreaInf.Rows[i]["land_id"].ToString() != "-1") &&
								(activeLands.Select("land_id = " + LandsData.dtLandsAreaInf.Rows[i]["land_id"].ToString())[0]["active"].ToString() == "1"))
							{
								XmlTextReader SubNode = new XmlTextReader(Path.Combine(AppData.Constants.Paths.GNIExportXmlTypesFolder, "ЗУМО.xml"));
								Write_ZUMO_Node(SubNode, OutXML, LandsData.dtLandsAreaInf.Rows[i]["KADASTR_NOMER"].ToString(), string.Empty, LandsDataVar);
								SubNode.Close();
							}
						}
						node.Skip();
						continue;
					}

					if(node.GetAttribute("name")=="ЗУНеИзмен")
					{
						// The block is written only while bsLandsAreaInf2 holds rows. It lists the
						// cadastral number of each land whose UPLOAD is "0", each followed by a
						// newline.
						if(bsLandsAreaInf2.Count>0)
						{
							OutXML.WriteStartElement(node.GetAttribute("name"));
							foreach(DataRow dr in LandsData.dtLandsAreaInf.Rows)
							{
								if(dr["UPLOAD"].ToString()=="0")
								{
									OutXML.WriteStartElement("КадастНомер");
									OutXML.WriteValue(dr["KADASTR_NOMER"]);
									OutXML.WriteEndElement();
									OutXML.WriteWhitespace("\n");
								}
							}
							OutXML.WriteEndElement();
						}

						node.Skip();

						continue;
					}

					// This element and everything under it are left out of the output.
					if(node.GetAttribute("name")=="ЗУНескМО")
					{
						//ваще не пишем
						node.Skip();
						continue;
					}
					
					OutXML.WriteStartElement(node.GetAttribute("name"));

					string _el_val = string.Empty;
					if(Dic.TryGetValue(ParentElement+node.GetAttribute("name"), out _el_val))
					{
						// Every work-part row writes its value into the same element, so the table
						// is expected to hold a single row.
						foreach(DataRow WorkPartData in LandsData.dtWorkPart.Rows)
						{
							if(WorkPartData[_el_val].GetType() == typeof(DateTime))
							{
								OutXML.WriteValue(String.Format("{0:d}",WorkPartData[_el_val]));
							}
							else if(WorkPartData[_el_val].GetType() == typeof(Single)|| WorkPartData[_el_val].GetType() == typeof(Decimal))
							{

								OutXML.WriteValue(WorkPartData[_el_val].ToString().Replace(',','.'));
							}
							else
							{
								OutXML.WriteValue(WorkPartData[_el_val].ToString());
							}
						}
					}

					if(node.GetAttribute("type")!=null && node.GetAttribute("type")!="xs:gYear")
					{
						XmlTextReader SubNode = new XmlTextReader(Path.Combine(AppData.Constants.Paths.GNIExportXmlTypesFolder,node.GetAttribute("type")+".xml"));
						WriteXMLNode(SubNode, OutXML, node.GetAttribute("name"), Dic, activeLands);
						SubNode.Close();
					}
				}
				if(node.LocalName=="element" && node.NodeType == XmlNodeType.EndElement)
				{
					OutXML.WriteEndElement();
				}
			}
		}

		/// <summary>
		/// Cancelling the folder dialog returns before any file is opened or any data is changed.
		/// </summary>
		private void Export_data_to_XML(DataTable activeLands)
		{
			string DateCreateFile;

			XmlTextReader txtr;
			folderBrowserDialog1.Description = "Выбор папки для выгрузки ";
			if(folderBrowserDialog1.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			txtr = new XmlTextReader(AppData.Constants.Paths.GNIExportSchemeFile);
			DateTime _Date = DateTime.Now;
			// Reads row 0 of dtWorkPart, so the table must hold at least one row. The document
			// date is used when set, otherwise the current time.
			if(LandsData.dtWorkPart.Rows[0]["DateDoc"]!=null && LandsData.dtWorkPart.Rows[0]["DateDoc"]!=DBNull.Value)
				_Date = (DateTime)LandsData.dtWorkPart.Rows[0]["DateDoc"];
			
			// The short date is stored for the export itself, while the ddMMyyyy form is used only
			// in the file name.
			LandsData.dtWorkPart.Rows[0]["DateCreateFile"] = String.Format("{0:d}", _Date);
			DateCreateFile = String.Format("{0:ddMMyyyy}", _Date);

			// ReleaseFileName is treated as a format string whose {0} receives the ddMMyyyy date.
			// The result is stored back into the field.
			ReleaseFileName = String.Format(ReleaseFileName, DateCreateFile);

			// The output uses Encoding.Default, the system's ANSI code page, like the dictionary
			// files.
			XmlTextWriter xtrWrite = new XmlTextWriter(folderBrowserDialog1.SelectedPath+"\\"+ReleaseFileName, Encoding.Default);
			xtrWrite.Namespaces = true;
			Exception _error = null;

			try
			{
				WaitForm.Show("Подождите, идет выгрузка данных в XML файл ...");
				xtrWrite.WriteStartDocument();
				WriteXMLNode(txtr, xtrWrite, string.Empty, WorkPart, activeLands);
				xtrWrite.WriteEndDocument();
			}
			catch(Exception ex)
			{
				// On any error the partly written file is deleted, and the exception message is
				// shown by the finally block instead of the success message.
				_error = ex;
				if(txtr!=null)
					txtr.Close();
				if(xtrWrite!=null)
					xtrWrite.Close();
				if(File.Exists(folderBrowserDialog1.SelectedPath+"\\"+ReleaseFileName))
					File.Delete(folderBrowserDialog1.SelectedPath+"\\"+ReleaseFileName);
			}
			finally
			{
				if(txtr!=null)
					txtr.Close();
				if(xtrWrite!=null)
					xtrWrite.Close();

				WaitForm.Close();
				if(_error == null)
					MessageBox.Show("Выгрузка данных успешно завершена!","Выгрузка",MessageBoxButtons.OK,MessageBoxIcon.Information);
				else
					MessageBox.Show(_error.Message,"Выгрузка",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

		private void button10_Click(object sender, EventArgs e)
		{
		}

		/// <summary> 
		/// Задает фильтр для выборки участников по земельному участку
		/// </summary> 
		private void Set_Filter_to_LandUsers()
		{
			//задаем фильтр на bsLandUsersInf по кадастровому номеру
			if(bsLandsAreaInf.Current != null)
			{
				// Limits the owner grid to owners whose KADASTR_NOM equals the current land's
				// cadastral number.
				bsLandUsersInf.Filter = "KADASTR_NOM = \'" + ((bsLandsAreaInf.Current as DataRowView).Row["KADASTR_NOMER"].ToString()) + "\'";
			}
		}

		private void bsLandsAreaInf_CurrentChanged(object sender, EventArgs e)
		{
			Set_Filter_to_LandUsers();

			if(bsLandsAreaInf.Current != null)
			{
				// The link to the check errors is shown only when the current land has text in its
				// errors column.
				if((bsLandsAreaInf.Current as DataRowView).Row["errors"]!= null && (bsLandsAreaInf.Current as DataRowView).Row["errors"] != DBNull.Value)
				{
					llShowErrors.Show();
				}
				else
				{
					llShowErrors.Hide();
				}
			}
		}

		/// <summary>
		/// Searches by comparing land ids as strings, and returns 0 both when the land is missing
		/// and when its upload value is null.
		/// </summary>
		private object GetUploadValue(string id)
		{
			foreach(DataRow temp_dr in LandsData.dtLandsAreaInf.Rows)
			{
				if(temp_dr["Land_id"].ToString() == id)
				{
					if(temp_dr["upload"]!=null && temp_dr["upload"]!=DBNull.Value)
					{
						return temp_dr["upload"];
					}
					else
					{
						return 0;
					}
				}
			}
			return 0;
		}
		private void dataGridView2_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			tbListCount.Text = GetPagesCount().ToString();
			SetLandsStat();
		}
		private void fmGNIExport_Shown(object sender, EventArgs e)
		{
			// Loads the lands list from the database as soon as the form first appears, passing
			// empty link event data.
			RefreshLandsList(sender, new LinkLabelLinkClickedEventArgs(new LinkLabel.Link()));
		}
		private void GotoOwners(object sender, LinkLabelLinkClickedEventArgs e)
		{
			tabControl1.SelectTab(3);
		}

		private void GotoNext(object sender, LinkLabelLinkClickedEventArgs e)
		{
			bsLandsAreaInf.MoveNext();
		}

		private void GotoPrev(object sender, LinkLabelLinkClickedEventArgs e)
		{
			bsLandsAreaInf.MovePrevious();
		}

		private void CheckAllLands(object sender, LinkLabelLinkClickedEventArgs e)
		{
			SetLandsCheckedValue(true);
		}

		private void UncheckAllLands(object sender, LinkLabelLinkClickedEventArgs e)
		{
			SetLandsCheckedValue(false);
		}

		private void SetLandsCheckedValue(bool flag)
		{
			foreach(DataRow dr in LandsData.dtLandsAreaInf.Rows)
			{
				if(flag)
					dr["UPLOAD"] = 1;
				else
					dr["UPLOAD"] = 0;
			}
			// AcceptChanges commits pending changes in every table of LandsData, not only the
			// upload flags.
			LandsData.AcceptChanges();
			dataGridView2.Refresh();
		}

		private void RefreshLandsList(object sender, LinkLabelLinkClickedEventArgs e)
		{
			WaitForm.Show("Обновление данных...");
			InitGNIExportData_from_database();

			// Upload marks are copied from the current table before it is cleared below. This
			// keeps the user's choices for lands that survive the reload, and lands that are new
			// get 0.
			foreach(DataRow dr_temp in LandsData.dtLandsAreaInf_temp.Rows)
			{
				dr_temp["upload"] = GetUploadValue(dr_temp["land_id"].ToString());
			}

			LandsData.dtLandsAreaInf.Clear();

			foreach(DataRow newData in LandsData.dtLandsAreaInf_temp.Rows)
			{
				// ItemArray is loaded by column position, so the temporary table must have the
				// same column order as dtLandsAreaInf.
				LandsData.dtLandsAreaInf.LoadDataRow(newData.ItemArray, LoadOption.OverwriteChanges);
			}

			foreach(DataRow dr in LandsData.dtLandsAreaInf.Rows)
			{
				// Every land receives the OKTMO code from the administration settings in its okato
				// column.
				dr["okato"] = AppData.Settings.Administration.OKTMO;
			}

			WaitForm.Close();
		}

		private void DeleteCurrentLand(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if(bsLandsAreaInf.Current != null && MessageBox.Show("Удалить сведения по данному ЗУ?","Удаление",MessageBoxButtons.YesNo,MessageBoxIcon.Warning) == DialogResult.Yes)
			{
				//сперва удаляем сведения об участниках
				while(bsLandUsersInf.Count!=0)
				{
					bsLandUsersInf.RemoveAt(0);
				}
				bsLandsAreaInf.RemoveCurrent();
			}
			// Runs even when the user declines, committing whatever changes are pending.
			LandsData.AcceptChanges();
		}

		private void DeleteCheckedLands(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if(MessageBox.Show("Удалить отмеченные земельные участки?","Удаление",MessageBoxButtons.YesNo,MessageBoxIcon.Warning) == DialogResult.Yes)
			{
				WaitForm.Show("Удаление отмеченных земельных участков...");
				// Select returns an array, so rows can be deleted while looping over it. Owners
				// are matched by Land_id, not by cadastral number.
				foreach(DataRow dr in LandsData.dtLandsAreaInf.Select("upload = 1"))
				{
					foreach(DataRow dmbrDr in LandsData.dtLandUsersInf.Select("Land_id = " + dr["land_id"].ToString()))
					{
						dmbrDr.Delete();
					}
					dr.Delete();
				}
				WaitForm.Close();
			}
			// Accepting changes removes the deleted rows from the tables for good.
			LandsData.AcceptChanges();
			dataGridView2.Refresh();
		}

		private void SetLandsStat()
		{
			// Shows how many lands are marked for upload out of all loaded lands.
			lblLandsStat.Text = "Отмечено " + LandsData.dtLandsAreaInf.Select("upload = 1").Length.ToString() + " из " + LandsData.dtLandsAreaInf.Rows.Count.ToString();
		}

		private void GotoLands(object sender, LinkLabelLinkClickedEventArgs e)
		{
			tabControl1.SelectTab(1);
		}

		private void SaveAndClose(object sender, EventArgs e)
		{
			tabControl1.SelectTab(0);

			// Moving focus makes the control that had it validate, which for default bindings
			// writes its edited value to the data source before Close saves the data.
			if(!this.tbFNSTitle.Focused)
				this.tbFNSTitle.Focus();
			else
				this.tbAdminTitle.Focus();

			this.Close();
		}

		private void dataGridView2_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{

		}

		private void llShowErrors_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// A null Tag on the grid is taken to mean that the data check has not run yet.
			if(dataGridView2.Tag == null)
			{
				MessageBox.Show("Чтобы отобразить ошибки по данному земельному участку, необходимо сначала выполнить проверку данных, нажам кнопку \"Проверить данные\" в панели инструментов", "Выгрузка данных", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			
			if((bsLandsAreaInf.Current as DataRowView).Row["errors"] == null || (bsLandsAreaInf.Current as DataRowView).Row["errors"] == DBNull.Value)
			{
				MessageBox.Show("Проверка по данному участку не выполнялась. Возможно он не предназначен для выгрузки (снята галочка в поле \"*\"). Пометьте его к выгрузке и повторите проверку.", "Выгрузка данных", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			else
			{
				fmCheckResult fr = new fmCheckResult("Ошибки по земельному участку");
				// The stored errors text is inserted as RTF at the end of the result form's text
				// box.
				fr.rtb.SelectionStart = fr.rtb.Text.Length;
				fr.rtb.SelectionLength = 0;
				fr.rtb.SelectedRtf = (bsLandsAreaInf.Current as DataRowView).Row["errors"].ToString();
				fr.ShowDialog();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
