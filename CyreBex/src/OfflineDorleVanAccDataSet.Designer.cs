using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace CyreBex
{
	public partial class OfflineDorleVanAccDataSet : DataSet
	{
		public partial class GenreDataTable : TypedTableBase<OfflineDorleVanAccDataSet.GenreRow>
		{
			[DebuggerNonUserCode]
			[System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
			public GenreDataTable()
				: this(false)
			{
			}

			[DebuggerNonUserCode]
			[System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
			public GenreDataTable(bool initExpressions)
			{
				base.TableName = "Genre";
				BeginInit();
				InitClass();
				if (initExpressions)
				{
					InitExpressions();
				}
				EndInit();
			}

			[DebuggerNonUserCode]
			[System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
			internal GenreDataTable(DataTable table)
			{
				base.TableName = table.TableName;
				if (table.CaseSensitive != table.DataSet.CaseSensitive)
				{
					CaseSensitive = table.CaseSensitive;
				}
				if (table.Locale.ToString() != table.DataSet.Locale.ToString())
				{
					Locale = table.Locale;
				}
				if (table.Namespace != table.DataSet.Namespace)
				{
					Namespace = table.Namespace;
				}
				base.Prefix = table.Prefix;
				base.MinimumCapacity = table.MinimumCapacity;
			}

			[DebuggerNonUserCode]
			[System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
			protected GenreDataTable(SerializationInfo info, StreamingContext context)
				: base(info, context)
			{
				InitVars();
			}

			[DebuggerNonUserCode]
			[System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
			public DataColumn GenreIdColumn
			{
				get
				{
					return columnGenreId;
				}
			}

			[DebuggerNonUserCode]
			[System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
			public DataColumn ParentGenreIdColumn
			{
				get
				{
					return columnParentGenreId;
				}
			}

			[DebuggerNonUserCode]
			[System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
			public DataColumn LanguageIdColumn
			{
				get
				{
					return columnLanguageId;
				}
			}

			[DebuggerNonUserCode]
			[System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
			public DataColumn NameColumn
			{
				get
				{
					return columnName;
				}
			}

			[DebuggerNonUserCode]
			[System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
			public DataColumn IsPublishedColumn
			{
				get
				{
					return columnIsPublished;
				}
			}

			[DebuggerNonUserCode]
			[System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
			public DataColumn SortIndexColumn
			{
				get
				{
					return columnSortIndex;
				}
			}

			[DebuggerNonUserCode]
			[System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
			public DataColumn ImageColumn
			{
				get
				{
					return columnImage;
				}
			}

			[DebuggerNonUserCode]
			[System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
			public DataColumn DownloadedTracksCountColumn
			{
				get
				{
					return columnDownloadedTracksCount;
				}
			}

			[DebuggerNonUserCode]
			[System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
			public DataColumn TracksCountColumn
			{
				get
				{
					return columnTracksCount;
				}
			}

			[DebuggerNonUserCode]
			[System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
			public DataColumn DurationColumn
			{
				get
				{
					return columnDuration;
				}
			}

			[DebuggerNonUserCode]
			[System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
			[Browsable(false)]
			public int Count
			{
				get
				{
					return base.Rows.Count;
				}
			}

			[DebuggerNonUserCode]
			[System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
			public OfflineDorleVanAccDataSet.GenreRow this[int index]
			{
				get
				{
					return (OfflineDorleVanAccDataSet.GenreRow)base.Rows[index];
				}
			}

			[System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
			public event GenreRowChangeEventHandler GenreRowChanging;

			[System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
			public event GenreRowChangeEventHandler GenreRowChanged;

			[System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
			public event GenreRowChangeEventHandler GenreRowDeleting;

			[System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
			public event GenreRowChangeEventHandler GenreRowDeleted;

			[DebuggerNonUserCode]
			[System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
			public void AddGenreRow(OfflineDorleVanAccDataSet.GenreRow row)
			{
				base.Rows.Add(row);
			}

			[DebuggerNonUserCode]
			[System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
			public OfflineDorleVanAccDataSet.GenreRow AddGenreRow(int GenreId, OfflineDorleVanAccDataSet.GenreRow parentGenreRowByFK_Genre_Genre, OfflineDorleVanAccDataSet.LanguageRow parentLanguageRowByFK_Language_Genre, string Name, bool IsPublished, short SortIndex, byte[] Image, int DownloadedTracksCount, int TracksCount, long Duration)
			{
				OfflineDorleVanAccDataSet.GenreRow genreRow = (OfflineDorleVanAccDataSet.GenreRow)NewRow();
				object[] itemArray = new object[10]
				{
					GenreId,
					null,
					null,
					Name,
					IsPublished,
					SortIndex,
					Image,
					DownloadedTracksCount,
					TracksCount,
					Duration
				};
				if (parentGenreRowByFK_Genre_Genre != null)
				{
					itemArray[1] = parentGenreRowByFK_Genre_Genre[0];
				}
				if (parentLanguageRowByFK_Language_Genre != null)
				{
					itemArray[2] = parentLanguageRowByFK_Language_Genre[0];
				}
				genreRow.ItemArray = itemArray;
				base.Rows.Add(genreRow);
				return genreRow;
			}

			[DebuggerNonUserCode]
			[System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
			public OfflineDorleVanAccDataSet.GenreRow AddGenreRow(int GenreId, OfflineDorleVanAccDataSet.GenreRow parentGenreRowByFK_Genre_Genre, OfflineDorleVanAccDataSet.LanguageRow parentLanguageRowByFK_Language_Genre, string Name, bool IsPublished, short SortIndex, byte[] Image)
			{
				OfflineDorleVanAccDataSet.GenreRow genreRow = (OfflineDorleVanAccDataSet.GenreRow)NewRow();
				object[] itemArray = new object[10]
				{
					GenreId,
					null,
					null,
					Name,
					IsPublished,
					SortIndex,
					Image,
					null,
					null,
					null
				};
				if (parentGenreRowByFK_Genre_Genre != null)
				{
					itemArray[1] = parentGenreRowByFK_Genre_Genre[0];
				}
				if (parentLanguageRowByFK_Language_Genre != null)
				{
					itemArray[2] = parentLanguageRowByFK_Language_Genre[0];
				}
				genreRow.ItemArray = itemArray;
				base.Rows.Add(genreRow);
				return genreRow;
			}

			[DebuggerNonUserCode]
			[System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
			public OfflineDorleVanAccDataSet.GenreRow FindByGenreId(int GenreId)
			{
				return (OfflineDorleVanAccDataSet.GenreRow)base.Rows.Find(new object[1] { GenreId });
			}

			[DebuggerNonUserCode]
			[System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
			public override DataTable Clone()
			{
				OfflineDorleVanAccDataSet.GenreDataTable genreDataTable = (OfflineDorleVanAccDataSet.GenreDataTable)base.Clone();
				genreDataTable.InitVars();
				return genreDataTable;
			}

			[DebuggerNonUserCode]
			[System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
			protected override DataTable CreateInstance()
			{
				return new OfflineDorleVanAccDataSet.GenreDataTable();
			}

			[DebuggerNonUserCode]
			[System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
			internal void InitVars()
			{
				columnGenreId = base.Columns["GenreId"];
				columnParentGenreId = base.Columns["ParentGenreId"];
				columnLanguageId = base.Columns["LanguageId"];
				columnName = base.Columns["Name"];
				columnIsPublished = base.Columns["IsPublished"];
				columnSortIndex = base.Columns["SortIndex"];
				columnImage = base.Columns["Image"];
				columnDownloadedTracksCount = base.Columns["DownloadedTracksCount"];
				columnTracksCount = base.Columns["TracksCount"];
				columnDuration = base.Columns["Duration"];
			}

			[DebuggerNonUserCode]
			[System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
			private void InitClass()
			{
				columnGenreId = new DataColumn("GenreId", typeof(int), null, MappingType.Element);
				base.Columns.Add(columnGenreId);
				columnParentGenreId = new DataColumn("ParentGenreId", typeof(int), null, MappingType.Element);
				base.Columns.Add(columnParentGenreId);
				columnLanguageId = new DataColumn("LanguageId", typeof(int), null, MappingType.Element);
				base.Columns.Add(columnLanguageId);
				columnName = new DataColumn("Name", typeof(string), null, MappingType.Element);
				base.Columns.Add(columnName);
				columnIsPublished = new DataColumn("IsPublished", typeof(bool), null, MappingType.Element);
				base.Columns.Add(columnIsPublished);
				columnSortIndex = new DataColumn("SortIndex", typeof(short), null, MappingType.Element);
				base.Columns.Add(columnSortIndex);
				columnImage = new DataColumn("Image", typeof(byte[]), null, MappingType.Element);
				base.Columns.Add(columnImage);
				columnDownloadedTracksCount = new DataColumn("DownloadedTracksCount", typeof(int), null, MappingType.Element);
				base.Columns.Add(columnDownloadedTracksCount);
				columnTracksCount = new DataColumn("TracksCount", typeof(int), null, MappingType.Element);
				base.Columns.Add(columnTracksCount);
				columnDuration = new DataColumn("Duration", typeof(long), null, MappingType.Element);
				base.Columns.Add(columnDuration);
				base.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[1] { columnGenreId }, isPrimaryKey: true));
				columnGenreId.AllowDBNull = false;
				columnGenreId.Unique = true;
				columnName.MaxLength = 50;
				columnDownloadedTracksCount.ReadOnly = true;
				columnTracksCount.ReadOnly = true;
				columnDuration.ReadOnly = true;
			}

			[DebuggerNonUserCode]
			[System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
			public OfflineDorleVanAccDataSet.GenreRow NewGenreRow()
			{
				return (OfflineDorleVanAccDataSet.GenreRow)NewRow();
			}

			[DebuggerNonUserCode]
			[System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				return new OfflineDorleVanAccDataSet.GenreRow(builder);
			}

			[DebuggerNonUserCode]
			[System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
			protected override Type GetRowType()
			{
				return typeof(OfflineDorleVanAccDataSet.GenreRow);
			}

			[DebuggerNonUserCode]
			[System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
			internal void InitExpressions()
			{
				DownloadedTracksCountColumn.Expression = "ISNULL(SUM(Child(GenreTrack).IsDownloadedInt),0)";
				TracksCountColumn.Expression = "ISNULL(COUNT(Child(GenreTrack).TrackId),0)";
				DurationColumn.Expression = "SUM(Child(GenreTrack).Duration)";
			}

			[DebuggerNonUserCode]
			[System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
			protected override void OnRowChanged(DataRowChangeEventArgs e)
			{
				base.OnRowChanged(e);
				this.GenreRowChanged?.Invoke(this, new GenreRowChangeEvent((OfflineDorleVanAccDataSet.GenreRow)e.Row, e.Action));
			}

			[DebuggerNonUserCode]
			[System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
			protected override void OnRowChanging(DataRowChangeEventArgs e)
			{
				base.OnRowChanging(e);
				this.GenreRowChanging?.Invoke(this, new GenreRowChangeEvent((OfflineDorleVanAccDataSet.GenreRow)e.Row, e.Action));
			}

			[DebuggerNonUserCode]
			[System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
			protected override void OnRowDeleted(DataRowChangeEventArgs e)
			{
				base.OnRowDeleted(e);
				this.GenreRowDeleted?.Invoke(this, new GenreRowChangeEvent((OfflineDorleVanAccDataSet.GenreRow)e.Row, e.Action));
			}

			[DebuggerNonUserCode]
			[System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
			protected override void OnRowDeleting(DataRowChangeEventArgs e)
			{
				base.OnRowDeleting(e);
				this.GenreRowDeleting?.Invoke(this, new GenreRowChangeEvent((OfflineDorleVanAccDataSet.GenreRow)e.Row, e.Action));
			}

			[DebuggerNonUserCode]
			[System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
			public void RemoveGenreRow(OfflineDorleVanAccDataSet.GenreRow row)
			{
				base.Rows.Remove(row);
			}

			[DebuggerNonUserCode]
			[System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
			public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs)
			{
				XmlSchemaComplexType xmlSchemaComplexType = new XmlSchemaComplexType();
				XmlSchemaSequence xmlSchemaSequence = new XmlSchemaSequence();
				OfflineDorleVanAccDataSet offlineDorleVanAccDataSet = new OfflineDorleVanAccDataSet();
				XmlSchemaAny xmlSchemaAny = new XmlSchemaAny();
				xmlSchemaAny.Namespace = "http://www.w3.org/2001/XMLSchema";
				xmlSchemaAny.MinOccurs = 0m;
				xmlSchemaAny.MaxOccurs = decimal.MaxValue;
				xmlSchemaAny.ProcessContents = XmlSchemaContentProcessing.Lax;
				xmlSchemaSequence.Items.Add(xmlSchemaAny);
				XmlSchemaAny xmlSchemaAny2 = new XmlSchemaAny();
				xmlSchemaAny2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
				xmlSchemaAny2.MinOccurs = 1m;
				xmlSchemaAny2.ProcessContents = XmlSchemaContentProcessing.Lax;
				xmlSchemaSequence.Items.Add(xmlSchemaAny2);
				XmlSchemaAttribute xmlSchemaAttribute = new XmlSchemaAttribute();
				xmlSchemaAttribute.Name = "namespace";
				xmlSchemaAttribute.FixedValue = offlineDorleVanAccDataSet.Namespace;
				xmlSchemaComplexType.Attributes.Add(xmlSchemaAttribute);
				XmlSchemaAttribute xmlSchemaAttribute2 = new XmlSchemaAttribute();
				xmlSchemaAttribute2.Name = "tableTypeName";
				xmlSchemaAttribute2.FixedValue = "GenreDataTable";
				xmlSchemaComplexType.Attributes.Add(xmlSchemaAttribute2);
				xmlSchemaComplexType.Particle = xmlSchemaSequence;
				XmlSchema xmlSchema = offlineDorleVanAccDataSet.GetSchemaSerializable();
				if (xs.Contains(xmlSchema.TargetNamespace))
				{
					MemoryStream memoryStream = new MemoryStream();
					MemoryStream memoryStream2 = new MemoryStream();
					try
					{
						xmlSchema.Write(memoryStream);
						IEnumerator enumerator = xs.Schemas(xmlSchema.TargetNamespace).GetEnumerator();
						while (enumerator.MoveNext())
						{
							XmlSchema xmlSchema2 = (XmlSchema)enumerator.Current;
							memoryStream2.SetLength(0L);
							xmlSchema2.Write(memoryStream2);
							if (memoryStream.Length == memoryStream2.Length)
							{
								memoryStream.Position = 0L;
								memoryStream2.Position = 0L;
								do
								{
								}
								while (memoryStream.Position != memoryStream.Length && memoryStream.ReadByte() == memoryStream2.ReadByte());
								if (memoryStream.Position == memoryStream.Length)
								{
									return xmlSchemaComplexType;
								}
							}
						}
					}
					finally
					{
						if (memoryStream != null)
						{
							memoryStream.Close();
						}
						if (memoryStream2 != null)
						{
							memoryStream2.Close();
						}
					}
				}
				xs.Add(xmlSchema);
				return xmlSchemaComplexType;
			}
		}

		[Serializable]
		[XmlSchemaProvider("GetTypedTableSchema")]
		public partial class LanguageDataTable : TypedTableBase<OfflineDorleVanAccDataSet.LanguageRow>
		{
			private DataColumn columnLanguageId;

			private DataColumn columnTitle;

			private DataColumn columnCode;

			[DebuggerNonUserCode]
			[System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
			public LanguageDataTable()
			{
				base.TableName = "Language";
				BeginInit();
				InitClass();
				EndInit();
			}

			[DebuggerNonUserCode]
			[System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
			internal LanguageDataTable(DataTable table)
			{
				base.TableName = table.TableName;
				if (table.CaseSensitive != table.DataSet.CaseSensitive)
				{
					CaseSensitive = table.CaseSensitive;
				}
				if (table.Locale.ToString() != table.DataSet.Locale.ToString())
				{
					Locale = table.Locale;
				}
				if (table.Namespace != table.DataSet.Namespace)
				{
					Namespace = table.Namespace;
				}
				base.Prefix = table.Prefix;
				base.MinimumCapacity = table.MinimumCapacity;
			}

			[DebuggerNonUserCode]
			[System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
			protected LanguageDataTable(SerializationInfo info, StreamingContext context)
				: base(info, context)
			{
				InitVars();
			}

			[DebuggerNonUserCode]
			[System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
			public DataColumn LanguageIdColumn
			{
				get
				{
					return columnLanguageId;
				}
			}

			[DebuggerNonUserCode]
			[System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
			public DataColumn TitleColumn
			{
				get
				{
					return columnTitle;
				}
			}

			[DebuggerNonUserCode]
			[System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
			public DataColumn CodeColumn
			{
				get
				{
					return columnCode;
				}
			}

			[DebuggerNonUserCode]
			[System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
			[Browsable(false)]
			public int Count
			{
				get
				{
					return base.Rows.Count;
				}
			}

			[DebuggerNonUserCode]
			[System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
			public OfflineDorleVanAccDataSet.LanguageRow this[int index]
			{
				get
				{
					return (OfflineDorleVanAccDataSet.LanguageRow)base.Rows[index];
				}
			}

			[System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
			public event LanguageRowChangeEventHandler LanguageRowChanging;

			[System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
			public event LanguageRowChangeEventHandler LanguageRowChanged;

			[System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
			public event LanguageRowChangeEventHandler LanguageRowDeleting;

			[System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
			public event LanguageRowChangeEventHandler LanguageRowDeleted;

			[DebuggerNonUserCode]
			[System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
			public void AddLanguageRow(OfflineDorleVanAccDataSet.LanguageRow row)
			{
				base.Rows.Add(row);
			}

			[DebuggerNonUserCode]
			[System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
			public OfflineDorleVanAccDataSet.LanguageRow AddLanguageRow(int LanguageId, string Title, string Code)
			{
				OfflineDorleVanAccDataSet.LanguageRow languageRow = (OfflineDorleVanAccDataSet.LanguageRow)NewRow();
				object[] itemArray = new object[3] { LanguageId, Title, Code };
				languageRow.ItemArray = itemArray;
				base.Rows.Add(languageRow);
				return languageRow;
			}

			[DebuggerNonUserCode]
			[System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
			public OfflineDorleVanAccDataSet.LanguageRow FindByLanguageId(int LanguageId)
			{
				return (OfflineDorleVanAccDataSet.LanguageRow)base.Rows.Find(new object[1] { LanguageId });
			}

			[DebuggerNonUserCode]
			[System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
			public override DataTable Clone()
			{
				OfflineDorleVanAccDataSet.LanguageDataTable languageDataTable = (OfflineDorleVanAccDataSet.LanguageDataTable)base.Clone();
				languageDataTable.InitVars();
				return languageDataTable;
			}

			[DebuggerNonUserCode]
			[System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
			protected override DataTable CreateInstance()
			{
				return new OfflineDorleVanAccDataSet.LanguageDataTable();
			}

			[DebuggerNonUserCode]
			[System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
			internal void InitVars()
			{
				columnLanguageId = base.Columns["LanguageId"];
				columnTitle = base.Columns["Title"];
				columnCode = base.Columns["Code"];
			}

			[DebuggerNonUserCode]
			[System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
			private void InitClass()
			{
				columnLanguageId = new DataColumn("LanguageId", typeof(int), null, MappingType.Element);
				base.Columns.Add(columnLanguageId);
				columnTitle = new DataColumn("Title", typeof(string), null, MappingType.Element);
				base.Columns.Add(columnTitle);
				columnCode = new DataColumn("Code", typeof(string), null, MappingType.Element);
				base.Columns.Add(columnCode);
				base.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[1] { columnLanguageId }, isPrimaryKey: true));
				columnLanguageId.AllowDBNull = false;
				columnLanguageId.Unique = true;
				columnTitle.MaxLength = 50;
				columnCode.MaxLength = 10;
			}

			[DebuggerNonUserCode]
			[System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
			public OfflineDorleVanAccDataSet.LanguageRow NewLanguageRow()
			{
				return (OfflineDorleVanAccDataSet.LanguageRow)NewRow();
			}

			[DebuggerNonUserCode]
			[System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				return new OfflineDorleVanAccDataSet.LanguageRow(builder);
			}

			[DebuggerNonUserCode]
			[System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
			protected override Type GetRowType()
			{
				return typeof(OfflineDorleVanAccDataSet.LanguageRow);
			}

			[DebuggerNonUserCode]
			[System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
			protected override void OnRowChanged(DataRowChangeEventArgs e)
			{
				base.OnRowChanged(e);
				this.LanguageRowChanged?.Invoke(this, new LanguageRowChangeEvent((OfflineDorleVanAccDataSet.LanguageRow)e.Row, e.Action));
			}

			[DebuggerNonUserCode]
			[System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
			protected override void OnRowChanging(DataRowChangeEventArgs e)
			{
				base.OnRowChanging(e);
				this.LanguageRowChanging?.Invoke(this, new LanguageRowChangeEvent((OfflineDorleVanAccDataSet.LanguageRow)e.Row, e.Action));
			}
		}
	}
}
