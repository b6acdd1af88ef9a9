/*
 * Serves product data to a viewer. Each data call takes a product version, and for a production
 * version it also calls a production model, while the result mostly comes from an edit model. Most
 * other calls go straight to the product, property, picture, department, form-section and
 * application readers that the constructor builds. ListProductActionLog reads a filtered action
 * log and puts a configured time-management value in place of a placeholder in its parameters.
 * ListFormSectionGridValues turns form-section values into a grid: a table with ten fixed metadata
 * columns plus one text column per property column, filled by walking the values sorted by
 * product, virtual product, property and display order, with a second table giving the grid row
 * and column of each picture.
 */
using JALVIREN.BUS.DataRetrieval.ProductViewer.Models;
using JALVIREN.BUS.Interfaces.DataRetrieval;
using JALVIREN.BUS.Interfaces.Pictures;
using JALVIREN.BUS.Interfaces.Products;
using JALVIREN.Common;
using JALVIREN.Common.CommonData;
using JALVIREN.Enterprise.BUS;
using Departments = JALVIREN.Enterprise.BUS.Departments;
using JALVIREN.Framework.Common;
using JALVIREN.Products;
using JALVIREN.Products.BUS.Properties;
using JALVIREN.Products.DataSets.Composition;
using JALVIREN.Products.DataSets.Products;
using JALVIREN.Products.DataSets.Properties;
using JALVIREN.Products.DataSets.Values;
using JALVIREN.Products.DAL.Properties;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Web;

namespace JALVIREN.BUS.DataRetrieval.ProductViewer
{
	public class JALVIRENProductViewer : IProductViewer
	{
		private ApplicationInfo ApplicationInfo { get; set; }
		private Departments DepartmentReader { get; set; }
		private JALVIREN.Presentation.BUS.View.FormSectionElements FormSectionElementsReader { get; set; }
		private JALVIREN.Presentation.BUS.View.FormSections FormSectionsReader { get; set; }
		/// <summary>
		/// Supplies the helper steps of the grid build (column reordering, the filter expression,
		/// the image table layout and column-number conversion) and also the URL pattern.
		/// </summary>
		private WelretorProductViewer DefaultProductViewer { get; set; }
		private IPictureReader PictureReader { get; set; }
		private IProperty PropertyReader { get; set; }
		private IProduct ProductReader { get; set; }
		private RegularExpressions Regex { get; set; }

		/// <summary>
		/// Gives the returned result of the decision methods for edit versions and, in most of
		/// them, for production versions too.
		/// </summary>
		private IProductViewerModel EditModel { get; set; }
		/// <summary>
		/// Called only when ProductVersion.IsProduction is true.
		/// </summary>
		private IProductViewerModel ProductionModel { get; set; }


		/// <summary>
		/// Index of vcs_state, the last of the ten fixed columns that
		/// CreateTransposeTableFromPropertyDefinitionsByColumnNr adds first; a property column
		/// numbered n is written at index 9 + n, so number 1 lands at index 10, the first property
		/// column.
		/// </summary>
		public int LastMetaDataColumnIndex
		{
			get { return 9; }
		}

		/// <summary>
		/// Builds every reader and both models itself, so each viewer instance creates its own set
		/// of them.
		/// </summary>
		public JALVIRENProductViewer()
		{
			ApplicationInfo = new ApplicationInfo();
			DefaultProductViewer = new WelretorProductViewer();
			DepartmentReader = new Departments();
			FormSectionElementsReader = new JALVIREN.Presentation.BUS.View.FormSectionElements();
			FormSectionsReader = new JALVIREN.Presentation.BUS.View.FormSections();
			PictureReader = new JALVIREN.Products.BUS.Values.Pictures();
            ProductReader = new JALVIREN.Products.BUS.Products.Product();
			PropertyReader = new Property();

			EditModel = new EditModel();
			ProductionModel = new ProductionModel();
		}


		#region Methods
		#region Decisions

		/// <summary>
		/// For a production version, GetProductDisplayName and ListFormSectionValues return the
		/// production model's result: the display name is read from that version's production copy,
		/// and both models fill the caller's data set, so only one of them runs. Every other call
		/// returns the edit model's result, whatever the version; apart from GetIngredientDisplayName,
		/// which isn't used in production, both models make the same call there, so the results agree.
		/// </summary>
		public string GetIngredientDisplayName(ProductVersion bignr)
		{
			CommonMethods.InitMethod();

			if (bignr.IsProduction)
			{
				// This method isn't used in production
				ProductionModel.GetIngredientDisplayName(bignr);
			}

			return EditModel.GetIngredientDisplayName(bignr);
		}

		public string GetProductDisplayName(ProductVersion bignr)
		{
			CommonMethods.InitMethod();
			if (bignr.IsProduction)
			{
				return ProductionModel.GetProductDisplayName(bignr);
			}

			return EditModel.GetProductDisplayName(bignr);
		}

		public tdsbdb_Composition ListComposition(ProductVersion bignr)
		{
			CommonMethods.InitMethod();
			if (bignr.IsProduction)
			{
				// This method isn't used in production
				ProductionModel.ListComposition(bignr);
			}

			return EditModel.ListComposition(bignr);
		}

		public tdsProductNamesFull ListProductNames(ProductVersion bignr,
													int langid,
													List<int> additionalLanguages,
													Guid? exportSet,
													bool includeCustomerExclusiveNames,
													List<int> nameTypes)
		{
			CommonMethods.InitMethod();
			if (bignr.IsProduction)
			{
				// This method isn't used in production
				ProductionModel.ListProductNames(bignr, langid, additionalLanguages, exportSet,
				                                 includeCustomerExclusiveNames, nameTypes);
			}

			return EditModel.ListProductNames(bignr, langid, additionalLanguages, exportSet,
											  includeCustomerExclusiveNames, nameTypes);
		}

		public tdsProductNamesGuid ListProductNamesGuidByBignr(ProductVersion bignr)
		{
			CommonMethods.InitMethod();
			if (bignr.IsProduction)
			{
				// This method isn't used in production
				ProductionModel.ListProductNamesGuid(bignr);
			}

			return EditModel.ListProductNamesGuid(bignr);
		}

		public tdsProductNamesGuid ListProductNamesGuidByProductnumberTypeLanguageID(ProductVersion bignr, int langID, int typeID)
		{
			CommonMethods.InitMethod();
			if (bignr.IsProduction)
			{
				// This method isn't used in production
				ProductionModel.ListProductNamesGuid(bignr, langID, typeID);
			}

			return EditModel.ListProductNamesGuid(bignr, langID, typeID);
		}

		public DataSet ListProductNamesViewData(ProductVersion bignr)
		{
			CommonMethods.InitMethod();
			if (bignr.IsProduction)
			{
				ProductionModel.ListProductNamesViewData(bignr);
			}

			return EditModel.ListProductNamesViewData(bignr);
		}

		public tdsPropertyValues ListPropertyValuesByPropertyIdProductNumber(ProductVersion bignr, int propid)
		{
			CommonMethods.InitMethod();
			if (bignr.IsProduction)
			{
				ProductionModel.ListPropertyValuesByPropertyIdProductNumber(bignr, propid);
			}

			return EditModel.ListPropertyValuesByPropertyIdProductNumber(bignr, propid);
		}

		public DataSet ListData(Guid menuitemid, ProductVersion bignr)
		{
			CommonMethods.InitMethod();
			if (bignr.IsProduction)
			{
				ProductionModel.ListData(menuitemid, bignr);
			}

			return EditModel.ListData(menuitemid, bignr);
		}

		public tdsFormSectionValues ListFormSectionValues(Guid menuItemId,
														  ProductVersion bignr,
														  tdsFormSectionValues formSectionValues,
														  bool showAll,
														  bool showCustomerSpecificValues)
		{
			CommonMethods.InitMethod();
			if (bignr.IsProduction)
			{
				return ProductionModel.ListFormSectionValues(menuItemId, bignr, formSectionValues, showAll, showCustomerSpecificValues);
			}

			return EditModel.ListFormSectionValues(menuItemId, bignr, formSectionValues, showAll, showCustomerSpecificValues);
		}

		public tdsPropertyValues ListValuesByMenuItemID(Guid menuItemID, ProductVersion bignr)
		{
			CommonMethods.InitMethod();
			if (bignr.IsProduction)
			{
				ProductionModel.ListValuesByMenuItemID(menuItemID, bignr);
			}

			return EditModel.ListValuesByMenuItemID(menuItemID, bignr);
		}
		#endregion

		#region Forwards	
		/// <summary>
		/// Only JalvirenNr is handed to the reader, so the rest of the given version has no
		/// influence on the result.
		/// </summary>
		public ProductVersion GetBaseProductFileVersion(ProductVersion bignr)
		{
			CommonMethods.InitMethod();
			return ProductReader.GetBaseProductFileVersion(bignr.JalvirenNr);
		}

		public ProductVersion GetCurrentProductionVersion(int bignr)
		{
			CommonMethods.InitMethod();
			return ProductReader.GetCurrentProductionVersion(bignr);
		}

		public ProductVersion GetEditVersion(int bignr)
		{
			CommonMethods.InitMethod();
			return ProductReader.GetEditVersion(bignr);
		}

		public tdsbdb_PropDesc GetPropertyDescription(int propertyId)
		{
			CommonMethods.InitMethod();
			return PropertyReader.GetPropertyDescByPropertyIDAndLanguageID(propertyId);
		}

		public KeyValuePair<int, string> GetProductFileType(ProductVersion bignr)
		{
			CommonMethods.InitMethod();
			return ProductReader.GetProductFileType(bignr);
		}

		public int GetTotalProductCountInProductGroup(int groupID)
		{
			CommonMethods.InitMethod();
			return ProductReader.GetTotalProductCountInProductGroup(groupID);
		}

		public List<ProductVersion> ListAvailableProductionVersions(int bignr)
		{
			CommonMethods.InitMethod();
			return ProductReader.ListAvailableProductionVersions(bignr);
		}

		public string GetUrlRegex()
		{
			CommonMethods.InitMethod();
			return DefaultProductViewer.GetUrlRegex();
		}

		public EnvironmentInfo ListDatabaseInfo()
		{
			CommonMethods.InitMethod();
			return ApplicationInfo.ListDatabaseInfo();
		}

		public JALVIREN.Enterprise.DataSets.tdsapp_Departments ListDepartments()
		{
			CommonMethods.InitMethod();
			return DepartmentReader.ListDepartments();
		}

		public JALVIREN.Presentation.DataSets.View.tdsapp_FormSectionElements ListFormSectionElements(Guid formSectionId)
		{
			CommonMethods.InitMethod();
			return FormSectionElementsReader.ListFormSectionElementsByFormSection(formSectionId);
		}

		public JALVIREN.Presentation.DataSets.View.tdsFormSections ListFormSectionsWithElements(Guid menuItemID)
		{
			CommonMethods.InitMethod();
			return FormSectionsReader.ListFormSectionsWithElementsByMenuItemID(menuItemID);
		}

		public tdsPictures ListPictures(List<int> pictidList)
		{
			CommonMethods.InitMethod();
			return PictureReader.ListPictures(pictidList);
		}

		public tdsbdb_ProductActionLog.bdb_ProductActionLogDataTable ListProductActionLog(ProductVersion bignr)
        {
            CommonMethods.InitMethod();
            // Only log entries whose action type is one of these three ids are read.
            List<System.Guid> actionTypeFilterList = new List<System.Guid>() { new System.Guid("2121D4C8-253C-47DE-8131-703F34A4CF25"), new System.Guid("69E416C1-3FF2-40F1-9E8C-9A64F68DCA23"), new System.Guid("84FFCE44-9E65-4E8D-A294-CD7598D5F177") };
            tdsbdb_ProductActionLog productActionLogData = ProductReader.ListProductActionLogByJALVIRENNrWithActionTypeFilter(bignr, actionTypeFilterList);

            // Rewrites the placeholder in the parameters of the rows just read, before the table
            // leaves this method.
            FillDataSetWithTimeManagementLinks(productActionLogData);

            // Only the log table is returned; it stays part of productActionLogData.
            return productActionLogData.bdb_ProductActionLog;
        }

		public tdsbdb_ProductActions ListProductActions()
		{
			CommonMethods.InitMethod();
			return ProductReader.ListProductActions();
		}
		#endregion
		#endregion

		#region Custom method for Bookmarklets
		public DataSet ListFormSectionGridValues(Guid menuItemId,
												 tdsFormSectionValues formSectionValues,
												 ProductVersion bignr,
												 List<PropertyIdentifier> filter)
		{
			CommonMethods.InitMethod();

			// Two sets are kept: propDefs with the stored column numbers, propDefsOrdered with
			// numbers rewritten to follow the form-section element order; the column builder
			// copies the latter onto the former by col_id.
			tdsProperties propDefs = bdb_Properties.ListPropertiesWithFormSectionElementsByMenuItemID(menuItemId);
			tdsProperties propDefsOrdered = DefaultProductViewer.OverwriteColumnNumbersWithFormSectionElementOrder(propDefs, filter);

			// Must come before the fill, which writes cells by index and drops any value whose
			// index falls beyond the columns created here.
			DataTable transposeTable = CreateTransposeTableFromPropertyDefinitionsByColumnNr(propDefs, propDefsOrdered, filter);

			DataTable imageDataTable = DefaultProductViewer.CreateImageDataTable();

			// Fills both tables; picture rows are added to imageDataTable only once their grid row
			// is complete.
			transposeTable = FillTransposeTableWith6ExtraColumns(transposeTable, formSectionValues, propDefsOrdered, imageDataTable, filter);

			// Tables are added in order, so index 0 is the grid and index 1 the pictures.
			DataSet ds = new DataSet() { Tables = { transposeTable, imageDataTable } };
			return ds;
		}

		/// <summary>
		/// Builds the empty grid: ten fixed metadata columns at indices 0 to 9, then one text
		/// column per distinct column number among the filtered property columns, in ascending
		/// number order.
		/// </summary>
		private DataTable CreateTransposeTableFromPropertyDefinitionsByColumnNr(tdsProperties propDefs, tdsProperties propDefsOrdered, List<PropertyIdentifier> filter)
		{
			CommonMethods.InitMethod();

			DataTable transposeTable = new DataTable("PropertyColumns");
			transposeTable.Columns.Add("prod_bignr", typeof(Int32));
			transposeTable.Columns.Add("prop_id", typeof(Int32));
			transposeTable.Columns.Add("pdes_display", typeof(String));
			transposeTable.Columns.Add("prop_order", typeof(Int32));
			transposeTable.Columns.Add("val_DisplayOrder", typeof(Int32));
			transposeTable.Columns.Add("virt_order", typeof(Int32));
			transposeTable.Columns.Add("isInherited", typeof(Boolean));
			transposeTable.Columns.Add("sources", typeof(String));

			transposeTable.Columns.Add("isDerivedProperty", typeof(Boolean));

            transposeTable.Columns.Add("vcs_state", typeof(short));

            // Holds the column number of the previous row so that property columns sharing a
            // number produce a single grid column.
            int? prevColNmbr = null;
			int newColNmbr;

			// The fill applies the same expression to the values when filter isn't null, so
			// columns and values are narrowed alike.
			StringBuilder filterColumnNumber = DefaultProductViewer.CreateFilterColumnNumber(filter);

			// These rows still belong to propDefs, so the next loop changes col_Number in propDefs
			// itself.
			tdsProperties.tblPropColumnsRow[] filteredColumns =
				(propDefs.tblPropColumns.Select(filterColumnNumber.ToString()) as
				 tdsProperties.tblPropColumnsRow[]);

			foreach (tdsProperties.tblPropColumnsRow column in filteredColumns)
			{

				// Takes over the reordered number by col_id; filter1Result[0] requires
				// propDefsOrdered to hold a row for every col_id that passed the filter.
				string filter2 = string.Format("col_id = {0}", column["col_id"]);
				tdsProperties.tblPropColumnsRow[] filter1Result = (propDefsOrdered.tblPropColumns.Select(filter2) as tdsProperties.tblPropColumnsRow[]);
				column.col_Number = filter1Result[0].col_Number;
			}
			tdsProperties.tblPropColumnsDataTable filteredColumnsTable;
			// A separate table holds copies so the sorted Select below sees only the filtered
			// columns, not all of propDefs.
			filteredColumnsTable = new tdsProperties.tblPropColumnsDataTable();

			foreach (tdsProperties.tblPropColumnsRow row in filteredColumns)
			{
				filteredColumnsTable.ImportRow(row);
			}

			// Ascending col_Number; DataTable sorting puts rows with a null number before those
			// with a value.
			foreach (tdsProperties.tblPropColumnsRow row in (filteredColumnsTable.Select("", "col_Number ASC") as tdsProperties.tblPropColumnsRow[]))
			{
				if (!row["col_Number"].Equals(DBNull.Value))
				{
					newColNmbr = (int)row["col_Number"];
				}
				else
				{
					newColNmbr = 0;  // ??? I don't know, but it was used in all prior versions, so I continue with this paradigm
				}
				// A column is added only when the number changes, so equal numbers share one
				// column: numbers 1, 1, 2 give two columns. A null number sets prevColNmbr back to
				// null, so every null-numbered row adds its own column.
				if (!prevColNmbr.HasValue || newColNmbr != prevColNmbr.Value)
				{
					string columnName = row["col_Name"].ToString();
					// A clash with an existing name takes the first free suffix: if "Weight" and
					// "Weight_1" exist, the new column is "Weight_2".
					if (transposeTable.Columns[columnName] != null)
					{
						int indexInTable = 1;
						string nameWithIndex = columnName;
						nameWithIndex = columnName + "_" + indexInTable;
						while (transposeTable.Columns[nameWithIndex] != null)
						{
							indexInTable++;
							nameWithIndex = columnName + "_" + indexInTable;
						}
						columnName = string.Format("{0}_{1}", columnName, indexInTable);

					}

					// Text column; its cells get display_value in the fill.
					transposeTable.Columns.Add(columnName, typeof(String));
				}

				if (!row["col_Number"].Equals(DBNull.Value))
				{
					prevColNmbr = new int?((int)row["col_Number"]);
				}
				else
				{
					prevColNmbr = null;
				}
			}

			return transposeTable;
		}

		/// <summary>
		/// Puts the TimeManagement app setting in place of "[TIJDSREG]" in each row's parameters;
		/// rows with null, blank or placeholder-free parameters stay as they are.
		/// </summary>
		private void FillDataSetWithTimeManagementLinks(tdsbdb_ProductActionLog productActionLogData)
		{
			CommonMethods.InitMethod();

			foreach (tdsbdb_ProductActionLog.bdb_ProductActionLogRow actionLogRow in productActionLogData.bdb_ProductActionLog)
			{
				if (!actionLogRow.Ispal_ActionParametersNull())
				{
					if (!string.IsNullOrWhiteSpace(actionLogRow.pal_ActionParameters) && actionLogRow.pal_ActionParameters.Contains("[TIJDSREG]"))
					{
                        // Every occurrence is replaced. If the setting is missing, AppSettings
                        // gives null and Replace simply removes the placeholder.
                        string toReplace = actionLogRow.pal_ActionParameters.Replace("[TIJDSREG]", System.Configuration.ConfigurationManager.AppSettings["TimeManagement"]);

                        actionLogRow.pal_ActionParameters = toReplace;
						actionLogRow.EndEdit();
						// Marks the row unchanged, so the substituted text isn't reported as a
						// pending change by GetChanges or a later update.
						actionLogRow.AcceptChanges();
					}
				}
			}
		}

		/// <summary>
		/// Need to do this because the ProductPropertyGrid control sets the width by
		/// looking at this column count. It must match the property count, otherwise the columns
		/// width isn't correct. We also add an extra row which contains values about the whole row ('meta-data').
		/// </summary>
		/// <param name="transposeTable">The total data-table which has the transpose table</param>
		/// <returns>The transpose table, but with 6 extra columns at the beginning</returns>
		private DataTable FillTransposeTableWith6ExtraColumns(DataTable transposeTable, tdsFormSectionValues formSectionValues, tdsProperties propertyDefinitions,
															  DataTable imageDataTable, List<PropertyIdentifier> filter)
		{
			CommonMethods.InitMethod();

			// The value 9 is the index of the last fixed column; a value with column number n goes
			// to index 9 + n.
			int postColumnCount = LastMetaDataColumnIndex;

			// ToDictionary throws on a repeated prop_id, so each property may appear only once in
			// tblProperties.
			Dictionary<int, int> propIDToPropOrder =
				propertyDefinitions.tblProperties.ToDictionary(key => key.prop_id, value => value.prop_order);

			// Sort the data, so that we can use the data easily later in the code
			DataView tblPropertyPartsSortedView = new DataView(formSectionValues.tblPropertyParts);

			// Sort biNr, virt_prod_bignr, propIdin the FormGridView on displayorder column
			tblPropertyPartsSortedView.Sort = formSectionValues.tblPropertyParts.prod_jalvirenNrColumn.ColumnName
					+ ", "
					+ formSectionValues.tblPropertyParts.virt_prod_bignrColumn.ColumnName
					+ ", "
					+ formSectionValues.tblPropertyParts.prop_idColumn.ColumnName
					+ ", "
					+ formSectionValues.tblPropertyParts.val_DisplayOrderColumn.ColumnName;

			// With no filter, every property part is walked.
			if (filter != null)
			{
				StringBuilder filterColumnNumber = DefaultProductViewer.CreateFilterColumnNumber(filter);
				tblPropertyPartsSortedView.RowFilter = filterColumnNumber.ToString();
			}

			// The -1 seeds make the first value start a row as long as its prop_id isn't -1.
			int prevVirtJalvirenNr = -1;
			int prevPropID = -1;
			int prevDisplayOrder = -1;
			DataRow newRow = null;
			// Picture rows of the row being built wait here, since their grid row number is known
			// only once that row is in the table.
			List<DataRow> imageDataRows = new List<DataRow>();
			foreach (DataRowView row in tblPropertyPartsSortedView)
			{
				int currDisplayOrder;

				// A missing or non-numeric display order counts as 1.
				if (!int.TryParse(row["val_DisplayOrder"].ToString(), out currDisplayOrder))
				{
					currDisplayOrder = 1;
				}

				int currVirtJalvirenNr;
				// A failed parse leaves currVirtJalvirenNr at 0.
				int.TryParse(row["virt_prod_bignr"].ToString(), out currVirtJalvirenNr);

				// && binds tighter than ||: a row starts on a new prop_id, or on a new virtual
				// product when the previous one wasn't 0. Virtual products 0 then 5 under the same
				// prop_id start no row here; only a changed display order can then split them.
				if (int.Parse(row["prop_id"].ToString()) != prevPropID || currVirtJalvirenNr != prevVirtJalvirenNr && prevVirtJalvirenNr!=0)
				{
					// If there is a start of a new row, then we need to add the last row to the table
					if (newRow != null)
					{
						// The row must be in the table first; IndexOf returns -1 for a row that
						// isn't.
						transposeTable.Rows.Add(newRow);
						foreach (DataRow imageRow in imageDataRows)
						{
							imageRow["TransposeTableRowNumber"] = transposeTable.Rows.IndexOf(newRow);
							imageDataTable.Rows.Add(imageRow);
						}
						imageDataRows.Clear();
					}

					// Create a new row, make sure the columns match the previous one
					newRow = transposeTable.NewRow();

					// Add meta-data to this row
					newRow["prod_bignr"] = row["prod_bignr"];
					newRow["prop_id"] = row["prop_id"];
					newRow["pdes_display"] = row["pdes_display"];

                    // These lookups scan all of tblPropertyParts, not the filtered view, and
                    // ignore virt_prod_bignr; the row counts as inherited if any part with the
                    // same product, property and display order is.
                    if (newRow.Table.Columns.Contains("isInherited"))
                    {
                        newRow["isInherited"] = formSectionValues.tblPropertyParts.Any(x => x.prod_jalvirenNr == (int)row["prod_bignr"]
                        && x.prop_id == (int)row["prop_id"] && !x.Isval_DisplayOrderNull() && x.val_DisplayOrder == currDisplayOrder
                        && x.isInherited);
                    }

                    if (newRow.Table.Columns.Contains("sources"))
                    {
                        // Takes the first non-null sources among those parts; DefaultIfEmpty(null)
                        // makes the result null when none match, which leaves the cell DBNull.
                        var sources = formSectionValues.tblPropertyParts.Where(x => x.prod_jalvirenNr == (int)row["prod_bignr"]
                        && x.prop_id == (int)row["prop_id"] && !x.Isval_DisplayOrderNull() && x.val_DisplayOrder == currDisplayOrder
                        && !x.IssourcesNull()).Select(x => x.sources).DefaultIfEmpty(null).FirstOrDefault();
                        if (sources != null)
                        {
                            newRow["sources"] = sources;
                        }
                    }

					if (newRow.Table.Columns.Contains("isDerivedProperty"))
					{
						newRow["isDerivedProperty"] = formSectionValues.tblPropertyParts.Any(x => x.prod_jalvirenNr == (int)row["prod_bignr"]
						                                                                          && x.prop_id == (int)row["prop_id"] &&
						                                                                          !x.Isval_DisplayOrderNull() && x.val_DisplayOrder == currDisplayOrder
						                                                                          && x.isDerivedProperty);
					}

                    if (newRow.Table.Columns.Contains("vcs_state"))
                    {
                        // Same lookup for vcs_state; the short? cast lets "no match" come back as
                        // null.
                        var state = formSectionValues.tblPropertyParts.Where(x => x.prod_jalvirenNr == (int)row["prod_bignr"]
                        && x.prop_id == (int)row["prop_id"] && !x.Isval_DisplayOrderNull() && x.val_DisplayOrder == currDisplayOrder
                        && !x.Isvcs_stateNull()).Select(x => (short?)x.vcs_state).DefaultIfEmpty(null).FirstOrDefault();
                        if (state != null)
                        {
                            newRow["vcs_state"] = state.Value;
                        }
                    }

					if (propIDToPropOrder.ContainsKey((int)row["prop_id"]))
					{
						newRow["prop_order"] = propIDToPropOrder[(int)row["prop_id"]];
					}
					else
					{
						newRow["prop_order"] = 9999;  // So results go to the back of the sorted list
					}

					newRow["val_DisplayOrder"] = currDisplayOrder;
					// virt_order stays DBNull on the grid row when the value has none.
					if (!row["virt_order"].Equals(DBNull.Value))
					{
						newRow["virt_Order"] = (int)row["virt_order"];
					}
					// The converted number comes from propertyDefinitions by col_id; when there is
					// none, the value's own col_Number is used.
					int? convertedDataColumnId = DefaultProductViewer.GetConvertedColumnNumberByDataColID(propertyDefinitions, row["col_id"] as int?);
					if (!convertedDataColumnId.HasValue)
					{
						convertedDataColumnId = new int?((int)row["col_Number"]);
					}

					// Values whose index doesn't exist are dropped together with their picture.
					// With 10 fixed and 3 property columns (13 in all), number 3 writes index 12,
					// while number 4 would need index 13 and is skipped.
					if (newRow.Table.Columns.Count > (postColumnCount + convertedDataColumnId.Value))
					{
						newRow[postColumnCount + convertedDataColumnId.Value] = row["display_value"];

						// The picture row points at the grid column now; its
						// TransposeTableRowNumber is set when the grid row is added.
						if (row["pict_data"] != DBNull.Value)
						{
							DataRow dr = imageDataTable.NewRow();
							dr["prod_bignr"] = newRow["prod_bignr"];
							dr["prop_id"] = newRow["prop_id"];
							dr["val_DisplayOrder"] = newRow["val_DisplayOrder"];
							dr["col_id"] = row["col_id"];
							dr["col_Number"] = convertedDataColumnId.Value;
							dr["TransposeTableColNumber"] = postColumnCount + convertedDataColumnId.Value;
							dr["pict_id"] = row["pict_id"];
							dr["pict_data"] = row["pict_data"];
							imageDataRows.Add(dr);
						}
					}
				}
				else  // not a single property anymore, check if we are creating a new row seperated by val display order
					if (currDisplayOrder != prevDisplayOrder)
					{
						// Start a new row on val_DisplayOrder difference
						if (newRow != null)
						{
							// Same close-and-start step as for a new property, taken when only the
							// display order changed, so each display order of one property gets
							// its own grid row.
							transposeTable.Rows.Add(newRow);
							foreach (DataRow imageRow in imageDataRows)
							{
								imageRow["TransposeTableRowNumber"] = transposeTable.Rows.IndexOf(newRow);
								imageDataTable.Rows.Add(imageRow);
							}
							imageDataRows.Clear();
						}
						// Create a new row, make sure the columns match the previous one
						newRow = transposeTable.NewRow();

						// Add meta-data to this row
						newRow["prod_bignr"] = row["prod_bignr"];
						newRow["prop_id"] = row["prop_id"];
						newRow["pdes_display"] = row["pdes_display"];

                        if (newRow.Table.Columns.Contains("isInherited"))
                        {
                            newRow["isInherited"] = formSectionValues.tblPropertyParts.Any(x => x.prod_jalvirenNr == (int)row["prod_bignr"]
                            && x.prop_id == (int)row["prop_id"] && !x.Isval_DisplayOrderNull() && x.val_DisplayOrder == currDisplayOrder
                            && x.isInherited);
                        }

                        if (newRow.Table.Columns.Contains("sources"))
                        {
                            var sources = formSectionValues.tblPropertyParts.Where(x => x.prod_jalvirenNr == (int)row["prod_bignr"]
                            && x.prop_id == (int)row["prop_id"] && !x.Isval_DisplayOrderNull() && x.val_DisplayOrder == currDisplayOrder
                            && !x.IssourcesNull()).Select(x => x.sources).DefaultIfEmpty(null).FirstOrDefault();
                            if (sources != null)
                            {
                                newRow["sources"] = sources;
                            }
                        }

						if (newRow.Table.Columns.Contains("isDerivedProperty"))
						{
							newRow["isDerivedProperty"] = formSectionValues.tblPropertyParts.Any(x => x.prod_jalvirenNr == (int)row["prod_bignr"]
																									  && x.prop_id == (int)row["prop_id"] && !x.Isval_DisplayOrderNull() && x.val_DisplayOrder == currDisplayOrder
																									  && x.isDerivedProperty);
						}

                        if (newRow.Table.Columns.Contains("vcs_state"))
                        {
                            var state = formSectionValues.tblPropertyParts.Where(x => x.prod_jalvirenNr == (int)row["prod_bignr"]
                            && x.prop_id == (int)row["prop_id"] && !x.Isval_DisplayOrderNull() && x.val_DisplayOrder == currDisplayOrder
                            && !x.Isvcs_stateNull()).Select(x => (short?)x.vcs_state).DefaultIfEmpty(null).FirstOrDefault();
                            if (state != null)
                            {
                                newRow["vcs_state"] = state.Value;
                            }
                        }

						if (propIDToPropOrder.ContainsKey((int)row["prop_id"]))
						{
							newRow["prop_order"] = propIDToPropOrder[(int)row["prop_id"]];
						}
						else
						{
							newRow["prop_order"] = 9999;  // So results go to the back of the sorted list
						}

						newRow["val_DisplayOrder"] = currDisplayOrder;
						if (!row["virt_order"].Equals(DBNull.Value))
						{
							newRow["virt_Order"] = (int)row["virt_order"];
						}
						{
							// Same column conversion and bounds check as in the first branch.
							int? convertedDataColumnId = DefaultProductViewer.GetConvertedColumnNumberByDataColID(propertyDefinitions, row["col_id"] as int?);
							if (!convertedDataColumnId.HasValue)
							{
								convertedDataColumnId = new int?((int)row["col_Number"]);
							}

							if (newRow.Table.Columns.Count > (postColumnCount + convertedDataColumnId.Value))
							{
								newRow[postColumnCount + convertedDataColumnId.Value] = row["display_value"];
								if (row["pict_data"] != DBNull.Value)
								{
									DataRow dr = imageDataTable.NewRow();
									dr["prod_bignr"] = newRow["prod_bignr"];
									dr["prop_id"] = newRow["prop_id"];
									dr["val_DisplayOrder"] = newRow["val_DisplayOrder"];
									dr["col_id"] = row["col_id"];
									dr["col_Number"] = convertedDataColumnId.Value;
									dr["TransposeTableColNumber"] = postColumnCount + convertedDataColumnId.Value;
									dr["pict_id"] = row["pict_id"];
									dr["pict_data"] = row["pict_data"];
									imageDataRows.Add(dr);
								}
							}
						}
					}
					else
					{
						// Still the same property - just add the property-value to this row
						int? convertedDataColumnId = DefaultProductViewer.GetConvertedColumnNumberByDataColID(propertyDefinitions, row["col_id"] as int?);

						// Property, virtual product and display order match the previous value, so
						// this value fills another column of the current row; a later value with
						// the same column number overwrites an earlier one.
						if (!convertedDataColumnId.HasValue)
						{
							convertedDataColumnId = new int?((int)row["col_Number"]);
						}

						// Don't add the property value if the PropertyIDToColumnMapping doesn't match the postColumnCount
						if (newRow.Table.Columns.Count > (postColumnCount + convertedDataColumnId))
						{
							newRow[postColumnCount + convertedDataColumnId.Value] = row["display_value"];
							if (row["pict_data"] != DBNull.Value)
							{
								DataRow dr = imageDataTable.NewRow();
								dr["prod_bignr"] = newRow["prod_bignr"];
								dr["prop_id"] = newRow["prop_id"];
								dr["val_DisplayOrder"] = newRow["val_DisplayOrder"];
								dr["col_id"] = row["col_id"];
								dr["col_Number"] = convertedDataColumnId.Value;
								dr["TransposeTableColNumber"] = postColumnCount + convertedDataColumnId.Value;
								dr["pict_id"] = row["pict_id"];
								dr["pict_data"] = row["pict_data"];
								imageDataRows.Add(dr);

							}
						}
					}
				// Updated after every value, whichever branch ran, so the next comparison is
				// against this value.
				prevVirtJalvirenNr = currVirtJalvirenNr;
				prevPropID = int.Parse(row["prop_id"].ToString());
				prevDisplayOrder = currDisplayOrder;
			}

			// Add last row
			if (newRow != null)
			{
				// The last row has no successor to close it, so it is added here; with no values
				// at all newRow is still null and the grid has columns only.
				transposeTable.Rows.Add(newRow);
				foreach (DataRow imageRow in imageDataRows)
				{
					imageRow["TransposeTableRowNumber"] = transposeTable.Rows.IndexOf(newRow);
					imageDataTable.Rows.Add(imageRow);
				}
				imageDataRows.Clear();

			}

			return transposeTable;
		}
		#endregion
	}
}
