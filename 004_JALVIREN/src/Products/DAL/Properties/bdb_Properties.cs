/// <summary>
/// Entity Data Access class for the table 'bdb_Properties'
/// </summary>
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using JALVIREN.Common;
using JALVIREN.Framework.Common.Exceptions;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;
using JALVIREN.Products.DataSets.Properties;





namespace JALVIREN.Products.DAL.Properties
{
    /// <summary>
    /// This class is used to access the database to get/set records of the 'bdb_Properties' table
    /// </summary>
    public class bdb_Properties
    {
        #region  Constructor

        #endregion // End of Constructor

        #region  Methods for Crud Operations

        /// <summary>
        /// The below method gets all the records of 'bdb_Properties' table and returns them as a strongly typed DataTable object.
        /// </summary>
        [CLSCompliant(false)]
        public static tdsProperties ListPropertiesByMenuItemID(Guid menuItemID)
        {
            // Loads the properties attached to one menu item, together with their columns, into a
            // single tdsProperties. Two queries run on one connection, and the column rows are
            // merged into the dataset that the first query returns.
            CommonMethods.InitMethod();

            // The access object is created outside the using statement and disposed by using
            // (dac), so the connection is released when the block ends, including when a query
            // throws.
            DBAccess dac = DBAccessFactory.CreateDac();
            // This empty instance only supplies tblProperties.TableName to the first query;
            // GetDataSet returns a new dataset that replaces it.
            tdsProperties tdsProperties = new tdsProperties();
            // The column rows arrive in a second, separate dataset from GetDataSet. They have to
            // be merged into the first result rather than assigned to it, or the properties table
            // would be lost.
            tdsProperties tdsPropertiesColumns = new tdsProperties(); // to hold tdsProperties.tblPropColumnsDataTable
            using (dac)
            {
                // Connect is called before either query; both queries and the merge run inside
                // this one using block.
                dac.Connect();
                // 1. Properties
                string sqlCommand = @"SELECT     P.prop_id as prop_id,            P.prop_isCreated as prop_isCreated,            P.prop_isUpdated as prop_isUpdated,            P.prop_isDeleted as prop_isDeleted,            P.unit_DefaultId as unit_DefaultId,            P.dtyp_id,            P.sgrp_id,            COALESCE(PD.pdes_name, P.prop_DefaultDescription) as pdes_name,            P.prop_technicalname,            PD.pdes_ShortName as pdes_ShortName,            PD.pdes_help as pdes_help,            COALESCE(PD.pdes_display, P.prop_DefaultDescription) as pdes_display,            app_MenuProperties.display_order as prop_order FROM bdb_Properties P      INNER JOIN app_MenuProperties              ON P.prop_id = app_MenuProperties.prop_id      LEFT OUTER JOIN bdb_PropDesc PD              ON P.prop_id = PD.prop_id             AND (PD.lang_id = @langid@) WHERE (app_MenuProperties.MenuItemID = @menuitemid@) ORDER BY app_MenuProperties.display_order";

                // The query above keeps only properties linked to the menu item through
                // app_MenuProperties and sorts them by display_order, exposed as prop_order. The
                // LEFT join to bdb_PropDesc keeps properties that have no translation in the
                // current language: COALESCE then fills pdes_name and pdes_display from
                // prop_DefaultDescription, while pdes_ShortName and pdes_help stay null. Each
                // @name@ placeholder pairs with the spc entry of the same name.
                SqlParameterCollection spc = new SqlParameterCollection();
                spc.Add("menuitemid", menuItemID, DbType.Guid, ParameterDirection.Input);
                // The language comes from InterfaceBlock.Current, so the same menu item can yield
                // different names for users working in different languages.
                spc.Add("langid", InterfaceBlock.Current.LanguageID, DbType.String, ParameterDirection.Input);

                // From here tdsProperties is the dataset built by GetDataSet and holds only the
                // rows of this first query.
                tdsProperties = dac.GetDataSet<tdsProperties>(sqlCommand, spc, tdsProperties.tblProperties.TableName);

                // 2. PropertyColumns
                sqlCommand = @"SELECT     PC.col_id,            PC.prop_id,            PC.unit_DefaultID,            PC.col_Number,            PC.dtyp_id,            PC.col_technicalname,            PC.sgrp_id,            COALESCE(CD.col_name, PC.col_DefaultDescription) AS col_name FROM bdb_PropColumns PC     INNER JOIN app_MenuProperties             ON PC.prop_id = app_MenuProperties.prop_id     LEFT OUTER JOIN bdb_ColumnDesc CD             ON PC.col_id = CD.col_id            AND (CD.lang_id = @langid@) WHERE     (app_MenuProperties.MenuItemID = @menuitemid@) ";

                // A fresh collection is built for the second statement; it carries the same two
                // values as the first.
                spc = new SqlParameterCollection();
                spc.Add("menuitemid", menuItemID, DbType.Guid, ParameterDirection.Input);
                spc.Add("langid", InterfaceBlock.Current.LanguageID, DbType.String, ParameterDirection.Input);

                // The column query joins bdb_PropColumns to app_MenuProperties on prop_id, so it
                // returns every column of every property on the menu, with no deletion filter and
                // no ordering. col_name falls back to col_DefaultDescription when bdb_ColumnDesc
                // has no row in the language.
                tdsPropertiesColumns = dac.GetDataSet<tdsProperties>(sqlCommand, spc, tdsProperties.tblPropColumns.TableName);

                // 3. Merge tblPropColumns
                tdsProperties.tblPropColumns.Merge(tdsPropertiesColumns.tblPropColumns, false, MissingSchemaAction.Ignore);
            }
            // The returned dataset holds the merged column rows. Merge with preserveChanges false
            // lets incoming values overwrite an existing row with the same key, and
            // MissingSchemaAction.Ignore drops any source column that tblPropColumns does not
            // define.
            return tdsProperties;
        }

        /// <summary>
        /// The below method gets all the properties (with columns and translations) that are used in the form sections for a given menu item.
        /// </summary>
        /// <param name="menuItemID"></param>
        /// <returns></returns>
        [CLSCompliant(false)]
        public static tdsProperties ListPropertiesWithFormSectionElementsByMenuItemID(Guid menuItemID)
        {
            // Loads the properties the same way as ListPropertiesByMenuItemID, but narrows the
            // columns to those that a form section of the menu item actually places.
            CommonMethods.InitMethod();

            DBAccess dac = DBAccessFactory.CreateDac();
            tdsProperties tdsProperties = new tdsProperties();
            tdsProperties tdsPropertiesColumns = new tdsProperties(); // to hold tdsProperties.tblPropColumnsDataTable
            using (dac)
            {
                // Both queries and the merge below share this one connection.
                dac.Connect();
                // 1. Properties
                string sqlCommand =
@"SELECT     P.prop_id                                                as prop_id,            P.prop_isCreated                                         as prop_isCreated,            P.prop_isUpdated                                         as prop_isUpdated,            P.prop_isDeleted                                         as prop_isDeleted,            P.unit_DefaultId                                         as unit_DefaultId,            P.dtyp_id                                                as dtyp_id,            P.sgrp_id                                                as sgrp_id,            COALESCE(PD.pdes_name, P.prop_DefaultDescription)        as pdes_name,            P.prop_technicalname                                     as prop_technicalname,            PD.pdes_ShortName                                        as pdes_ShortName,            PD.pdes_help                                             as pdes_help,            COALESCE(PD.pdes_display, P.prop_DefaultDescription)     as pdes_display,            MP.display_order                                         as prop_order FROM bdb_Properties P     INNER JOIN app_MenuProperties MP             ON P.prop_id = MP.prop_id     LEFT OUTER JOIN bdb_PropDesc PD             ON P.prop_id = PD.prop_id            AND (PD.lang_id = @langid@) WHERE (MP.MenuItemID = @menuitemid@) ORDER BY MP.display_order";

                SqlParameterCollection spc = new SqlParameterCollection();
                spc.Add("menuitemid", menuItemID, DbType.Guid, ParameterDirection.Input);
                spc.Add("langid", InterfaceBlock.Current.LanguageID, DbType.String, ParameterDirection.Input);


                // As in the menu loader, the result of GetDataSet replaces the empty instance,
                // which only supplied the table name.
                tdsProperties = dac.GetDataSet<tdsProperties>(sqlCommand, spc, tdsProperties.tblProperties.TableName);

                // 2. PropertyColumns
                sqlCommand =
"SELECT DISTINCT        PC.col_id                                            as col_id,        PC.prop_id                                           as prop_id, \t   PC.unit_DefaultID                                    as unit_DefaultID, \t   PC.col_Number                                        as col_Number, \t   PC.dtyp_id                                           as dtyp_id, \t   PC.col_technicalname                                 as col_technicalname, \t   PC.sgrp_id                                           as sgrp_id, \t   COALESCE (CD.col_name, PC.col_defaultDescription)    as col_name FROM app_FormSections FS \tINNER JOIN app_MenuProperties MP \t\t\tON FS.MenuItemID = MP.MenuItemID \tINNER JOIN app_FormSectionElements FSE \t\t\tON FSE.fse_EntityIdentifier = MP.prop_id \t\t\tAND FSE.fs_ID = FS.fs_ID \tINNER JOIN bdb_PropColumns PC \t\t\tON FSE.fse_EntityIdentifier = PC.prop_id \t\t\tAND FSE.fse_EntityIdentifier2 = PC.col_Number \tLEFT OUTER JOIN bdb_ColumnDesc CD \t\t\tON PC.col_id = CD.col_id \t\t\tAND (CD.lang_id = @langid@) WHERE (FS.MenuItemID = @menuitemid@) ";

                // The column query above starts from app_FormSections of the menu item. It keeps a
                // column only when an app_FormSectionElements row of that section names its
                // property in fse_EntityIdentifier and its col_Number in fse_EntityIdentifier2,
                // and the property is also linked to the same menu item in app_MenuProperties.
                // Example: an element with identifiers 12 and 3 selects column number 3 of
                // property 12. DISTINCT collapses the duplicates that arise when several sections
                // or elements point at the same column.
                spc = new SqlParameterCollection();
                spc.Add("menuitemid", menuItemID, DbType.Guid, ParameterDirection.Input);
                spc.Add("langid", InterfaceBlock.Current.LanguageID, DbType.String, ParameterDirection.Input);

                // The column rows land in a separate dataset and are merged into tdsProperties
                // afterwards.
                tdsPropertiesColumns = dac.GetDataSet<tdsProperties>(sqlCommand, spc, tdsProperties.tblPropColumns.TableName);

                // 3. Merge tblPropColumns
                tdsProperties.tblPropColumns.Merge(tdsPropertiesColumns.tblPropColumns, false, MissingSchemaAction.Ignore);
            }
            // tblPropColumns now holds only the form-section columns, merged with the same
            // overwrite and ignore rules as in the menu loader.
            return tdsProperties;
        }

        /// <summary>
        /// Reports whether any column row exists for the property. The count ignores col_isDeleted,
        /// so a property whose columns are all marked deleted still yields true.
        /// </summary>
        [CLSCompliant(false)]
        public static bool CheckPropertyhasColumns(int propertyId)
        {
            CommonMethods.InitMethod();

            StringBuilder sbStmt = new StringBuilder();
            SqlParameterCollection spc = new SqlParameterCollection();

            // The statement is assembled line by line; AppendLine supplies the breaks that keep
            // the clauses apart.
            sbStmt.AppendLine("SELECT COUNT(*) ");
            sbStmt.AppendLine("FROM   bdb_PropColumns ");
            sbStmt.AppendLine("WHERE  prop_id = @prop_id@ ");

            spc.Add("prop_id", propertyId, DbType.Int32);
            
            int cnt;
            using (DBAccess dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                // GetScalarInteger reads the single COUNT(*) value; the connection closes when the
                // using block ends, before the result is inspected.
                cnt = dac.GetScalarInteger(sbStmt.ToString(), spc);
            }

            // Test if a row exists
            if (cnt > 0)
            {
                // Any count of one or more means at least one column row is present.
                return true;
            }
            return false;

        }


        /// <summary>
        /// The below method checks whether a record of the 'bdb_Properties' table exists, is deleted or does not exist.
        /// </summary>
        [CLSCompliant(false)]
        public static RecordInfo GetPropertyRecordInfo(int prop_id)
        {
            // Classifies a property id into three states from a single read: no row gives
            // NotExists, a row with any non-null prop_isDeleted gives Deleted, otherwise Exists.
            // Unlike the Check methods, the query has no deletion filter, so deleted rows are
            // still found and reported as such.
            CommonMethods.InitMethod();

            SqlParameterCollection spc = new SqlParameterCollection();
            tdsbdb_Properties tds = new tdsbdb_Properties();

            spc.Add("prop_id", prop_id, DbType.Int32, ParameterDirection.Input);

            using (DBAccess dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                tds = dac.GetDataSet<tdsbdb_Properties>("SELECT [prop_id] ,[prop_isCreated] ,[prop_isUpdated] ,[prop_isDeleted] ,[unit_DefaultId] ,[dtyp_id] ,[prop_DefaultDescription] ,[prop_Remarks] ,[sgrp_id] ,[help_Chemistry] ,[help_DataEntry] ,[prop_technicalname] ,[prop_isCreated] ,[prop_isUpdated] ,[last_sequence] ,[last_user] FROM    [bdb_Properties] WHERE   [prop_id] = @prop_id@ ", spc, tds.bdb_Properties.TableName);
            }

            // Checked first, because indexing row 0 below would throw on an empty table.
            if (tds.bdb_Properties.Count < 1)
            {
                return RecordInfo.NotExists;
            }

            // Only the null test matters; the stored value of prop_isDeleted is never examined.
            if (!tds.bdb_Properties[0].Isprop_isDeletedNull())
            {
                return RecordInfo.Deleted;
            }

            return RecordInfo.Exists;
        }

        /// <summary>
        /// Passing null to the internal loader means no prop_id filter, so every non-deleted
        /// property and every non-deleted column is returned.
        /// </summary>
        [CLSCompliant(false)]
        public static tdsProperties ListAllPropertiesWithAllColumns()
        {
            return ListPropertiesWithColumnsInternal(null);
        }

        /// <summary>
        /// Null again means no id filter. The called variant drops the property deletion filter but
        /// still excludes deleted columns.
        /// </summary>
        [CLSCompliant(false)]
        public static tdsProperties ListAllPropertiesWithAllColumns_IncludeDeletedProperties()
        {
            return ListPropertiesWithColumnsInternal_IncludeDeletedProperties(null);
        }

        /// <summary>
        /// Loads only the listed properties and their columns through the shared internal loader.
        /// </summary>
        [CLSCompliant(false)]
        public static tdsProperties ListPropertiesWithAllColumns(List<int> propertyIds)
        {
            // A null list is rejected here instead of being passed on, where the internal loader
            // would treat it as a request for all properties.
            if (propertyIds == null)
            {
                throw new TechnicalException("Invalid list");
            }

            // An empty list must return here, because ListPropertiesWithColumnsInternal treats an
            // empty list like null and would return every property instead of none. Example: new
            // List<int>() yields an empty tdsProperties without a database call.
            if (propertyIds.Count == 0)
            {
                return new tdsProperties();
            }

            return ListPropertiesWithColumnsInternal(propertyIds);
        }

        /// <summary>
        /// Loads the properties of one property group via bdb_cl_PropGroups, with their columns,
        /// merged into a single tdsProperties like the menu-item loaders. The property query
        /// selects help_Chemistry and help_DataEntry but not dtyp_id or sgrp_id. pdes_display has
        /// no fallback, so it is null when no translation exists.
        /// </summary>
        [CLSCompliant(false)]
        public static tdsProperties ListPropertiesByGroupID(int groupID)
        {
            CommonMethods.InitMethod();

            DBAccess dac = DBAccessFactory.CreateDac();
            tdsProperties ds = new tdsProperties();
            tdsProperties tdsPropertiesColumns = new tdsProperties(); // to hold tdsProperties.tblPropColumnsDataTable
            using (dac)
            {
                // One connection serves both queries and the merge.
                dac.Connect();
                // 1. Properties
                string sqlCommand = @"SELECT     bdb_Properties.prop_id as prop_id,            bdb_Properties.prop_isCreated as prop_isCreated,                    bdb_Properties.prop_isUpdated as prop_isUpdated,                    bdb_Properties.prop_isDeleted as prop_isDeleted,                    bdb_Properties.unit_DefaultId as unit_DefaultId,                    bdb_Properties.help_Chemistry as help_Chemistry,                    bdb_Properties.help_DataEntry as help_DataEntry,                    bdb_Properties.prop_technicalname as prop_technicalname,            COALESCE(bdb_PropDesc.pdes_name, bdb_Properties.prop_DefaultDescription) as pdes_name,            bdb_PropDesc.pdes_ShortName as pdes_ShortName,            bdb_PropDesc.pdes_help as pdes_help,            bdb_PropDesc.pdes_display as pdes_display FROM bdb_Properties      INNER JOIN bdb_cl_PropGroups              ON bdb_Properties.prop_id = bdb_cl_PropGroups.prop_id      LEFT OUTER JOIN bdb_PropDesc              ON bdb_Properties.prop_id = bdb_PropDesc.prop_id             AND (bdb_PropDesc.lang_id = @langid@)WHERE (bdb_cl_PropGroups.pgrp_id = @group@) ";

                // The group id is bound as Int32 under the name group, matching @group@ in the
                // statement.
                SqlParameterCollection spc = new SqlParameterCollection();
                spc.Add("group", groupID, DbType.Int32, ParameterDirection.Input);
                spc.Add("langid", InterfaceBlock.Current.LanguageID, DbType.String, ParameterDirection.Input);

                // ds is replaced by the dataset GetDataSet builds; the empty instance only
                // supplied the table name.
                ds = dac.GetDataSet<tdsProperties>(sqlCommand, spc, ds.tblProperties.TableName);


                // 2. PropertyColumns
                sqlCommand = @"SELECT     bdb_PropColumns.col_id,            bdb_PropColumns.prop_id,            bdb_PropColumns.unit_DefaultID,            bdb_PropColumns.col_Number,            bdb_PropColumns.help_Chemistry,            bdb_PropColumns.help_DataEntry,            bdb_PropColumns.col_technicalname,            bdb_ColumnDesc.col_name,            bdb_ColumnDesc.cdes_help FROM bdb_PropColumns     INNER JOIN bdb_cl_PropGroups             ON bdb_PropColumns.prop_id = bdb_cl_PropGroups.prop_id     LEFT OUTER JOIN bdb_ColumnDesc             ON bdb_PropColumns.col_id = bdb_ColumnDesc.col_id            AND (bdb_ColumnDesc.lang_id = @langid@ )WHERE     (bdb_cl_PropGroups.pgrp_id = @group@) ";

                // The column query reaches columns through their property's group membership.
                // col_name and cdes_help come straight from bdb_ColumnDesc with no fallback, so
                // they are null for columns without a translation in the current language. Deleted
                // columns are not filtered out.
                spc = new SqlParameterCollection();
                spc.Add("group", groupID, DbType.Int32, ParameterDirection.Input);
                spc.Add("langid", InterfaceBlock.Current.LanguageID, DbType.String, ParameterDirection.Input);

                // The table name is read from tdsPropertiesColumns here rather than from ds. Both
                // are tdsProperties instances, so the name is the same.
                tdsPropertiesColumns = dac.GetDataSet<tdsProperties>(sqlCommand, spc, tdsPropertiesColumns.tblPropColumns.TableName);

                // 3. Merge tblPropColumns
                ds.tblPropColumns.Merge(tdsPropertiesColumns.tblPropColumns, false, MissingSchemaAction.Ignore);
            }
            // tblPropColumns in ds now holds the merged column rows of the group.
            return ds;
        }

        /// <summary>
        /// The below method checks whether a property column exists in the database
        /// </summary>
        [CLSCompliant(false)]
        public static bool CheckPropColumnsExists(int prop_id, int col_id)
        {
            // Returns true only when the column belongs to the given property and neither the
            // property nor the column is marked deleted.
            CommonMethods.InitMethod();

            int ReturnValue;

            SqlParameterCollection spc = new SqlParameterCollection();

            spc.Add("propid", prop_id, DbType.Int32, ParameterDirection.Input);
            spc.Add("colid", col_id, DbType.Int32, ParameterDirection.Input);

            using (DBAccess dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                // The inner join ties the column to its property, so a col_id that belongs to a
                // different prop_id counts 0.
                ReturnValue = dac.GetScalarInteger(@"SELECT COUNT(PC.col_id) AS RecordCount FROM bdb_Properties AS P INNER JOIN      bdb_PropColumns AS PC ON PC.prop_id = P.prop_id WHERE (P.prop_id = @propid@) AND (PC.col_id = @colid@)        AND (P.prop_isDeleted IS NULL) AND (PC.col_isDeleted IS NULL)", spc);

            }
            // Exactly one matching row is required: a count of 0 gives false, and so would any
            // count above 1.
            if (ReturnValue == 1)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// The below method gets all the records of 'bdb_Properties' table and returns them as a strongly typed DataTable object.
        /// </summary>
        [CLSCompliant(false)]
        public static tdsbdb_Properties ListAllProperties()
        {
            // Lists every property whose prop_IsDeleted is null. All returned values come from
            // bdb_Properties, so prop_DefaultDescription is untranslated here, unlike in
            // ListAllPropertiesWithTranslation.
            CommonMethods.InitMethod();

            SqlParameterCollection spc = new SqlParameterCollection();
            tdsbdb_Properties tds = new tdsbdb_Properties();


            spc.Add("lang_id", InterfaceBlock.Current.LanguageID, DbType.Int32, ParameterDirection.Input);

            using (DBAccess dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                tds = dac.GetDataSet<tdsbdb_Properties>(
@"SELECT    Prop.[prop_id],    Prop.[prop_IsCreated],    Prop.[prop_IsUpdated],    Prop.[prop_IsDeleted],    Prop.[unit_DefaultId],    Prop.[dtyp_id],    Prop.[prop_DefaultDescription],    Prop.[prop_Remarks],    Prop.[sgrp_id],    Prop.[help_Chemistry],    Prop.[help_DataEntry],    Prop.[prop_technicalname],    Prop.[last_sequence] FROM [bdb_Properties] prop LEFT OUTER JOIN [bdb_PropDesc] PropDesc ON Prop.[prop_id] = PropDesc.[prop_id]                            AND PropDesc.[lang_id] = @lang_id@ WHERE Prop.[prop_IsDeleted] IS NULL ", spc, tds.bdb_Properties.TableName);
            }
            return tds;
        }

        [CLSCompliant(false)]
        public static tdsbdb_Properties ListAllPropertiesWithTranslation()
        {
            // Uses the same filter and columns as ListAllProperties plus last_user, but replaces
            // prop_DefaultDescription with the current language's pdes_display when one exists.
            // Example: a property with default description A and display text B in the user's
            // language comes back with prop_DefaultDescription B; without a translation row it
            // keeps A.
            CommonMethods.InitMethod();

            SqlParameterCollection spc = new SqlParameterCollection();
            tdsbdb_Properties tds = new tdsbdb_Properties();


            spc.Add("lang_id", InterfaceBlock.Current.LanguageID, DbType.Int32, ParameterDirection.Input);

            using (DBAccess dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                tds = dac.GetDataSet<tdsbdb_Properties>(
@"SELECT    Prop.[prop_id],    Prop.[prop_IsCreated],    Prop.[prop_IsUpdated],    Prop.[prop_IsDeleted],    Prop.[unit_DefaultId],    Prop.[dtyp_id],    COALESCE(PropDesc.[pdes_display], Prop.[prop_DefaultDescription]) prop_DefaultDescription,    Prop.[prop_Remarks],    Prop.[sgrp_id],    Prop.[help_Chemistry],    Prop.[help_DataEntry],    Prop.[prop_technicalname],    Prop.last_sequence,    Prop.last_user FROM [bdb_Properties] prop LEFT OUTER JOIN [bdb_PropDesc] PropDesc ON Prop.[prop_id] = PropDesc.[prop_id]                            AND PropDesc.[lang_id] = @lang_id@ WHERE Prop.[prop_IsDeleted] IS NULL ", spc, tds.bdb_Properties.TableName);
            }
            return tds;
        }

        [CLSCompliant(false)]
        public static tdsbdb_Properties ListAllDeletedPropertiesWithTranslation()
        {
            // Mirrors ListAllPropertiesWithTranslation but returns only rows marked deleted
            // (prop_IsDeleted IS NOT NULL), with the same translated description.
            CommonMethods.InitMethod();

            SqlParameterCollection spc = new SqlParameterCollection();
            tdsbdb_Properties tds = new tdsbdb_Properties();


            spc.Add("lang_id", InterfaceBlock.Current.LanguageID, DbType.Int32, ParameterDirection.Input);

            using (DBAccess dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                tds = dac.GetDataSet<tdsbdb_Properties>(
@"SELECT    Prop.[prop_id],    Prop.[prop_IsCreated],    Prop.[prop_IsUpdated],    Prop.[prop_IsDeleted],    Prop.[unit_DefaultId],    Prop.[dtyp_id],    COALESCE(PropDesc.[pdes_display], Prop.[prop_DefaultDescription]) prop_DefaultDescription,    Prop.[prop_Remarks],    Prop.[sgrp_id],    Prop.[help_Chemistry],    Prop.[help_DataEntry],    Prop.[prop_technicalname],    Prop.last_sequence,    Prop.last_user FROM [bdb_Properties] prop LEFT OUTER JOIN [bdb_PropDesc] PropDesc ON Prop.[prop_id] = PropDesc.[prop_id]                            AND PropDesc.[lang_id] = @lang_id@ WHERE Prop.[prop_IsDeleted] IS NOT NULL ", spc, tds.bdb_Properties.TableName);
            }
            return tds;
        }

        [CLSCompliant(false)]
        public static tdsSearchPropertyColumn SearchPropertiesByTranslation(string searchString, int? languageId)
        {
            // Finds non-deleted properties whose translated name or display text matches
            // searchString, and fills two tables of one tdsSearchPropertyColumn: the matches and
            // their non-deleted columns. searchString is passed to LIKE unchanged, so any
            // wildcards must already be in it; a string without % or _ matches only whole values.
            CommonMethods.InitMethod();

            tdsSearchPropertyColumn ds;
            SqlParameterCollection spc = new SqlParameterCollection();
            StringBuilder sbStmtProperty = new StringBuilder();
            StringBuilder sbStmtColumn = new StringBuilder();

            
            ds = new tdsSearchPropertyColumn();

            // The search conditions sit in the ON clause of an INNER JOIN, where they act like a
            // WHERE clause. A property with no bdb_PropDesc row at all can never match.
            sbStmtProperty.AppendLine("SELECT\tP.prop_id, ");
            sbStmtProperty.AppendLine("\t\tP.prop_DefaultDescription, ");
            sbStmtProperty.AppendLine("\t\tPD.lang_id, ");
            sbStmtProperty.AppendLine("\t\tPD.pdes_name, ");
            sbStmtProperty.AppendLine("\t\tPD.pdes_display ");
            sbStmtProperty.AppendLine("FROM\tbdb_Properties P ");
            sbStmtProperty.AppendLine("INNER JOIN bdb_PropDesc PD ");
            sbStmtProperty.AppendLine("\t\tON PD.prop_id = P.prop_id ");
            sbStmtProperty.AppendLine("\t   AND  P.prop_isDeleted IS NULL ");
            sbStmtProperty.AppendLine("\t   AND (PD.pdes_name LIKE @SearchString@ ");
            sbStmtProperty.AppendLine("\t\t\tOR PD.pdes_display LIKE @SearchString@) ");
            // Without a languageId, descriptions in every language are searched, and a property
            // yields one row per matching description. Example: a term that matches the names in
            // two languages returns that property twice.
            if (languageId.HasValue)
            {
                sbStmtProperty.AppendLine("\t   AND PD.lang_id = @lang_id@");
                // lang_id is added to spc only here. The column query appends its @lang_id@
                // conditions under the same languageId.HasValue test, so the parameter is present
                // exactly when a statement refers to it.
                spc.Add("lang_id", languageId.Value, DbType.Int32, ParameterDirection.Input);
            }
            

            // One spc feeds both FillDataTable calls, so SearchString and the optional lang_id are
            // shared by both statements.
            spc.Add("SearchString", searchString, DbType.String, ParameterDirection.Input);

            sbStmtColumn.AppendLine("SELECT  PC.prop_id, ");
            sbStmtColumn.AppendLine("        PC.col_id, ");
            sbStmtColumn.AppendLine("        PC.col_number, ");
            sbStmtColumn.AppendLine("        PC.col_DefaultDescription, ");
            sbStmtColumn.AppendLine("        CD.[col_name] Translation");
            sbStmtColumn.AppendLine("FROM\tbdb_PropColumns PC ");
            // The subquery repeats the property search with DISTINCT, so each matching property
            // contributes its columns once, however many of its descriptions matched.
            sbStmtColumn.AppendLine("INNER JOIN ( ");
            sbStmtColumn.AppendLine("             SELECT\tDISTINCT P.prop_id ");
            sbStmtColumn.AppendLine("             FROM\tbdb_Properties P ");
            sbStmtColumn.AppendLine("             INNER JOIN bdb_PropDesc PD ");
            sbStmtColumn.AppendLine("\t\t                ON PD.prop_id = P.prop_id ");
            sbStmtColumn.AppendLine("\t                 AND  P.prop_isDeleted IS NULL ");
            sbStmtColumn.AppendLine("\t                 AND (PD.pdes_name LIKE @SearchString@ ");
            sbStmtColumn.AppendLine("\t\t                \tOR PD.pdes_display LIKE @SearchString@) ");
            if (languageId.HasValue)
            {
                sbStmtColumn.AppendLine("\t             AND PD.lang_id = @lang_id@");
            }
            sbStmtColumn.AppendLine("         ) PropertySelection ");
            sbStmtColumn.AppendLine("        ON PropertySelection.prop_id = PC.prop_id ");
            sbStmtColumn.AppendLine("       AND PC.col_isDeleted IS NULL");
            // The INNER join to bdb_ColumnDesc drops columns that have no translation row. Without
            // a languageId, each column appears once per translation it has, whatever language
            // matched the property.
            sbStmtColumn.AppendLine("INNER JOIN bdb_ColumnDesc CD ");
            sbStmtColumn.AppendLine("        ON CD.col_id = PC.col_id ");
            if (languageId.HasValue)
            {

                sbStmtColumn.AppendLine("       AND CD.lang_id = @lang_id@");
            }

           
            // Both tables are filled over one connection, properties first and then columns.
            using (DBAccess dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();

                dac.FillDataTable(ds.bdb_Properties, sbStmtProperty.ToString(), spc);
                dac.FillDataTable(ds.bdb_PropColumns, sbStmtColumn.ToString(), spc);
            }

            return ds;


        }

        [CLSCompliant(false)]
        public static tdsSearchPropertyColumn SearchPropertiesByDefaultDescription(string searchString)
        {
            // Searches the untranslated prop_DefaultDescription instead of translations, and
            // always uses the current language of InterfaceBlock.Current for the joined names.
            // searchString is passed to LIKE as given.
            CommonMethods.InitMethod();

            tdsSearchPropertyColumn ds;
            SqlParameterCollection spc = new SqlParameterCollection();
            StringBuilder sbStmtProperty = new StringBuilder();
            StringBuilder sbStmtColumn = new StringBuilder();

            
            ds = new tdsSearchPropertyColumn();

            sbStmtProperty.AppendLine("SELECT\tP.prop_id, ");
            sbStmtProperty.AppendLine("\t\tP.prop_DefaultDescription, ");
            sbStmtProperty.AppendLine("\t\tPD.lang_id, ");
            sbStmtProperty.AppendLine("\t\tPD.pdes_name, ");
            sbStmtProperty.AppendLine("\t\tPD.pdes_display ");
            sbStmtProperty.AppendLine("FROM\tbdb_Properties P ");
            // The LEFT join keeps matching properties that lack a translation in the current
            // language; their lang_id, pdes_name and pdes_display are then null.
            sbStmtProperty.AppendLine("LEFT OUTER JOIN bdb_PropDesc PD ");
            sbStmtProperty.AppendLine("\t\tON PD.prop_id = P.prop_id ");
            sbStmtProperty.AppendLine("\t   AND PD.lang_id = @lang_id@ ");
            sbStmtProperty.AppendLine("WHERE P.prop_DefaultDescription LIKE @SearchString@ ");
            sbStmtProperty.AppendLine("  AND P.prop_isDeleted IS NULL");

            // Both parameters are always added, because both statements below refer to @lang_id@
            // and @SearchString@.
            spc.Add("lang_id", InterfaceBlock.Current.LanguageID, DbType.Int32, ParameterDirection.Input);
            spc.Add("SearchString", searchString, DbType.String, ParameterDirection.Input);

            sbStmtColumn.AppendLine("SELECT  PC.prop_id, ");
            sbStmtColumn.AppendLine("        PC.col_id, ");
            sbStmtColumn.AppendLine("        PC.col_number, ");
            sbStmtColumn.AppendLine("        PC.col_DefaultDescription, ");
            sbStmtColumn.AppendLine("        CD.[col_name] Translation");
            sbStmtColumn.AppendLine("FROM\tbdb_PropColumns PC ");
            sbStmtColumn.AppendLine("INNER JOIN ( ");
            sbStmtColumn.AppendLine("             SELECT\tDISTINCT P.prop_id ");
            sbStmtColumn.AppendLine("             FROM\tbdb_Properties P ");
            sbStmtColumn.AppendLine("\t\t       WHERE P.prop_DefaultDescription LIKE @SearchString@ ");
            sbStmtColumn.AppendLine("\t\t         AND P.prop_IsDeleted IS NULL");
            sbStmtColumn.AppendLine("         ) PropertySelection ");
            sbStmtColumn.AppendLine("        ON PropertySelection.prop_id = PC.prop_id ");
            // Unlike the property table, columns are joined to bdb_ColumnDesc with an INNER join.
            // A column of a matching property is therefore left out when it has no translation in
            // the current language.
            sbStmtColumn.AppendLine("INNER JOIN bdb_ColumnDesc CD ");
            sbStmtColumn.AppendLine("        ON CD.col_id = PC.col_id ");
            sbStmtColumn.AppendLine("       AND CD.lang_id = @lang_id@ ");
            sbStmtColumn.AppendLine("WHERE PC.col_isDeleted IS NULL");

            // Both tables share the connection and the one parameter collection.
            using (DBAccess dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();

                dac.FillDataTable(ds.bdb_Properties, sbStmtProperty.ToString(), spc);
                dac.FillDataTable(ds.bdb_PropColumns, sbStmtColumn.ToString(), spc);
            }

            return ds;


        }

        [CLSCompliant(false)]
        public static tdsbdb_Properties ListPropertiesByPropertyCollection(Guid propertyCollection)
        {
            // Returns the properties listed in the bdb_PropertyCollectionProperties rows whose
            // pc_id equals propertyCollection. No deletion filter is applied, so deleted
            // properties in the collection are returned too.
            CommonMethods.InitMethod();

            tdsbdb_Properties dtbd_Properties = new tdsbdb_Properties();
            SqlParameterCollection spc = new SqlParameterCollection();
            StringBuilder sbStmt = new StringBuilder(); 

            spc.Add("collection", propertyCollection, DbType.Guid, ParameterDirection.Input);

            sbStmt.AppendLine(" SELECT P.prop_id, ");
            sbStmt.AppendLine("        P.prop_IsCreated, ");
            sbStmt.AppendLine("        P.prop_IsUpdated, ");
            sbStmt.AppendLine("        P.prop_IsDeleted, ");
            sbStmt.AppendLine("        P.unit_DefaultId, ");
            sbStmt.AppendLine("        P.dtyp_id, ");
            sbStmt.AppendLine("        P.prop_DefaultDescription, ");
            sbStmt.AppendLine("        P.prop_Remarks, ");
            sbStmt.AppendLine("        P.sgrp_id, ");
            sbStmt.AppendLine("        P.help_Chemistry, ");
            sbStmt.AppendLine("        P.help_DataEntry, ");
            sbStmt.AppendLine("        P.prop_technicalname, ");
            sbStmt.AppendLine("        P.last_sequence, ");
            sbStmt.AppendLine("        P.last_user, ");
            sbStmt.AppendLine("        P.ugrp_id, ");
            sbStmt.AppendLine("        P.prop_Char "); 
            sbStmt.AppendLine(" FROM bdb_Properties P ");
            sbStmt.AppendLine(" INNER JOIN bdb_PropertyCollectionProperties PCP ");
            sbStmt.AppendLine("         ON PCP.prop_id = P.prop_id ");
            // The collection filter is part of the join condition; for an INNER JOIN this
            // restricts the result the same way a WHERE clause would.
            sbStmt.AppendLine("        AND PCP.pc_id = @collection@ ");

            using (DBAccess dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();

                // The result of GetDataSet replaces the empty dataset, which only supplied the
                // table name.
                dtbd_Properties = dac.GetDataSet<tdsbdb_Properties>(sbStmt.ToString(), spc, dtbd_Properties.bdb_Properties.TableName);

            }
            return dtbd_Properties;
        }

        /// <summary>
        /// Retrieve all properties and columns, including be able to specify the prop ids that are required.
        /// </summary>
        /// <param name="propertyIds"></param>
        /// <returns></returns>
        [CLSCompliant(false)]
        private static tdsProperties ListPropertiesWithColumnsInternal(List<int> propertyIds)
        {
            // Shared loader behind ListAllPropertiesWithAllColumns and
            // ListPropertiesWithAllColumns. It fills tblProperties and tblPropColumns of a new
            // tdsProperties with non-deleted rows and, when propertyIds has entries, restricts
            // both tables to those ids. A null or empty list means no restriction.
            CommonMethods.InitMethod();
            tdsProperties ds;

            StringWriter sbProp = new StringWriter();
            sbProp.WriteLine("SELECT     P.prop_id, ");
            sbProp.WriteLine("           P.prop_isCreated, ");
            sbProp.WriteLine("           P.prop_isUpdated, ");
            sbProp.WriteLine("           P.prop_isDeleted, ");
            sbProp.WriteLine("           P.unit_DefaultId, ");
            sbProp.WriteLine("           P.dtyp_id, ");
            sbProp.WriteLine("           P.help_Chemistry, ");
            sbProp.WriteLine("           P.help_DataEntry, ");
            sbProp.WriteLine("           P.prop_DefaultDescription, ");
            sbProp.WriteLine("           PD.pdes_name, ");
            sbProp.WriteLine("           PD.pdes_ShortName, ");
            sbProp.WriteLine("           PD.pdes_help, ");
            sbProp.WriteLine("           PD.pdes_display, ");
            // prop_desc is the translated name when the current language has one, otherwise the
            // default description. Example: with no bdb_PropDesc row in the language, pdes_name is
            // null and prop_desc equals prop_DefaultDescription.
            sbProp.WriteLine("           COALESCE(PD.pdes_name, P.prop_DefaultDescription) AS prop_desc, ");
            sbProp.WriteLine("           P.prop_technicalname, ");
            sbProp.WriteLine("           P.sgrp_id ");
            sbProp.WriteLine("FROM bdb_Properties P");
            sbProp.WriteLine("     LEFT OUTER JOIN bdb_PropDesc PD ");
            sbProp.WriteLine("             ON P.prop_id = PD.prop_id ");
            sbProp.WriteLine("            AND (PD.lang_id = @langid@) ");
            sbProp.WriteLine("WHERE (P.prop_isDeleted IS NULL) ");

            // The text returned by GlobalFunctions.BuildSqlInClause is written right after
            // P.prop_id through the {0} format slot, so it must form the whole comparison. The ids
            // become part of the SQL text, not parameters.
            if (propertyIds != null && propertyIds.Count > 0)
            {
                sbProp.WriteLine("   AND P.prop_id {0}", GlobalFunctions.BuildSqlInClause(propertyIds));
            }
            // Properties come back sorted by their untranslated default description, not by
            // prop_desc.
            sbProp.WriteLine("ORDER BY P.prop_DefaultDescription");

            SqlParameterCollection spc = new SqlParameterCollection();
            spc.Add("langid", InterfaceBlock.Current.LanguageID, DbType.String, ParameterDirection.Input);

            StringWriter sbPropertyColumns = new StringWriter();

            sbPropertyColumns.WriteLine("SELECT     PC.col_id, ");
            sbPropertyColumns.WriteLine("           PC.prop_id, ");
            sbPropertyColumns.WriteLine("           PC.unit_DefaultID, ");
            sbPropertyColumns.WriteLine("           PC.col_Number, ");
            sbPropertyColumns.WriteLine("           PC.col_DefaultDescription, ");
            sbPropertyColumns.WriteLine("           PC.help_Chemistry, ");
            sbPropertyColumns.WriteLine("           PC.help_DataEntry, ");
            sbPropertyColumns.WriteLine("           CD.col_name, ");
            sbPropertyColumns.WriteLine("           CD.cdes_help, ");
            // col_desc uses the same fallback as prop_desc: col_name from bdb_ColumnDesc in the
            // current language, else col_DefaultDescription.
            sbPropertyColumns.WriteLine("           COALESCE(CD.col_name, PC.col_DefaultDescription) as col_desc, ");
            sbPropertyColumns.WriteLine("           PC.col_technicalname, ");
            sbPropertyColumns.WriteLine("           PC.sgrp_id ");
            sbPropertyColumns.WriteLine("FROM bdb_PropColumns PC ");
            sbPropertyColumns.WriteLine("    LEFT OUTER JOIN bdb_ColumnDesc CD ");
            sbPropertyColumns.WriteLine("            ON PC.col_id = CD.col_id ");
            sbPropertyColumns.WriteLine("           AND (CD.lang_id = @langid@) ");
            sbPropertyColumns.WriteLine("WHERE (PC.col_isDeleted IS NULL) ");

            // The same id list filters the columns, which keeps the column table in step with the
            // property table.
            if (propertyIds != null && propertyIds.Count > 0)
            {
                sbPropertyColumns.WriteLine("   AND PC.prop_id {0}", GlobalFunctions.BuildSqlInClause(propertyIds));
            }

            sbPropertyColumns.WriteLine("ORDER BY PC.col_Number");

            // Each statement gets its own parameter collection; both hold the same langid value.
            SqlParameterCollection spcColumn = new SqlParameterCollection();
            spcColumn.Add("langid", InterfaceBlock.Current.LanguageID, DbType.String, ParameterDirection.Input);

            using (DBAccess dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                // The dataset is created inside the block and returned only after both fills
                // complete; if a fill throws, nothing is returned.
                ds = new tdsProperties();
                dac.FillDataTable(ds.tblProperties, sbProp.ToString(), spc);
                dac.FillDataTable(ds.tblPropColumns, sbPropertyColumns.ToString(), spcColumn);
            }
            return ds;
        }


        [CLSCompliant(false)]
        private static tdsProperties ListPropertiesWithColumnsInternal_IncludeDeletedProperties(List<int> propertyIds)
        {
            // Variant used by ListAllPropertiesWithAllColumns_IncludeDeletedProperties. Its
            // property query has no prop_isDeleted condition, so deleted properties are listed
            // too, while deleted columns are still excluded. Neither query selects sgrp_id.
            CommonMethods.InitMethod();
            tdsProperties ds;

            StringWriter sbProp = new StringWriter();
            sbProp.WriteLine("SELECT     P.prop_id, ");
            sbProp.WriteLine("           P.prop_isCreated, ");
            sbProp.WriteLine("           P.prop_isUpdated, ");
            sbProp.WriteLine("           P.prop_isDeleted, ");
            sbProp.WriteLine("           P.unit_DefaultId, ");
            sbProp.WriteLine("           P.dtyp_id, ");
            sbProp.WriteLine("           P.help_Chemistry, ");
            sbProp.WriteLine("           P.help_DataEntry, ");
            sbProp.WriteLine("           P.prop_DefaultDescription, ");
            sbProp.WriteLine("           PD.pdes_name, ");
            sbProp.WriteLine("           PD.pdes_ShortName, ");
            sbProp.WriteLine("           PD.pdes_help, ");
            sbProp.WriteLine("           PD.pdes_display, ");
            sbProp.WriteLine("           COALESCE(PD.pdes_name, P.prop_DefaultDescription) AS prop_desc, ");
            sbProp.WriteLine("           P.prop_technicalname ");
            sbProp.WriteLine("FROM bdb_Properties P ");
            sbProp.WriteLine("LEFT OUTER JOIN bdb_PropDesc PD ");
            sbProp.WriteLine("        ON P.prop_id = PD.prop_id ");
            sbProp.WriteLine("       AND (PD.lang_id = @langid@) ");

            if (propertyIds != null && propertyIds.Count > 0)
            {
                sbProp.WriteLine("   AND P.prop_id {0}", GlobalFunctions.BuildSqlInClause(propertyIds));
            }
            sbProp.WriteLine("ORDER BY P.prop_DefaultDescription");

            StringWriter sbPropertyColumns = new StringWriter();

            sbPropertyColumns.WriteLine("SELECT     PC.col_id, ");
            sbPropertyColumns.WriteLine("           PC.prop_id, ");
            sbPropertyColumns.WriteLine("           PC.unit_DefaultID, ");
            sbPropertyColumns.WriteLine("           PC.col_Number, ");
            sbPropertyColumns.WriteLine("           PC.col_DefaultDescription, ");
            sbPropertyColumns.WriteLine("           PC.help_Chemistry, ");
            sbPropertyColumns.WriteLine("           PC.help_DataEntry, ");
            sbPropertyColumns.WriteLine("           CD.col_name, ");
            sbPropertyColumns.WriteLine("           CD.cdes_help, ");
            sbPropertyColumns.WriteLine("           COALESCE(CD.col_name, PC.col_DefaultDescription) as col_desc, ");
            sbPropertyColumns.WriteLine("           PC.col_technicalname ");
            sbPropertyColumns.WriteLine("FROM bdb_PropColumns PC ");
            sbPropertyColumns.WriteLine("LEFT OUTER JOIN bdb_ColumnDesc CD ");
            sbPropertyColumns.WriteLine("        ON PC.col_id = CD.col_id ");
            sbPropertyColumns.WriteLine("       AND (CD.lang_id = @langid@) ");
            sbPropertyColumns.WriteLine("WHERE (PC.col_isDeleted IS NULL) ");

            if (propertyIds != null && propertyIds.Count > 0)
            {
                sbPropertyColumns.WriteLine("   AND PC.prop_id {0}", GlobalFunctions.BuildSqlInClause(propertyIds));
            }

            sbPropertyColumns.WriteLine("ORDER BY PC.col_Number");

            // langid is the only parameter either statement needs, so this single collection is
            // passed to both FillDataTable calls below.
            SqlParameterCollection spcColumn = new SqlParameterCollection();
            spcColumn.Add("langid", InterfaceBlock.Current.LanguageID, DbType.String, ParameterDirection.Input);

            using (DBAccess dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                ds = new tdsProperties();
                // Properties are filled before columns, as in the non-deleted loader.
                dac.FillDataTable(ds.tblProperties, sbProp.ToString(), spcColumn);
                dac.FillDataTable(ds.tblPropColumns, sbPropertyColumns.ToString(), spcColumn);
            }
            return ds;
        }

        /// <summary>
        /// This method is used to build the properties report
        /// </summary>
        [CLSCompliant(false)]
        public static tdsPropertiesReportView LoadPropertiesReport(int propID)
        {
            // Gathers everything the properties report shows for one property into six tables of a
            // tdsPropertiesReportView. All six are filled over one connection with the same spc,
            // which holds langid and propid.
            tdsPropertiesReportView ds;

            StringBuilder sbProp = new StringBuilder();
            StringBuilder sbPropDesc = new StringBuilder();
            StringBuilder sbPropGroup = new StringBuilder();
            StringBuilder sbPropColumns = new StringBuilder();
            StringBuilder sbColumnDesc = new StringBuilder();
            StringBuilder sbInputCodes = new StringBuilder();
            SqlParameterCollection spc;

            spc = new SqlParameterCollection();
            ds = new tdsPropertiesReportView();

            // The property row is enriched through LEFT joins to sentence group, data type, unit
            // description in the current language and unit group, so a missing lookup leaves its
            // name column null instead of dropping the property. prop_Char and prop_technicalname
            // are renamed to RangeOperand and TechnicalName. There is no deletion filter, so a
            // deleted property still produces a report row.
            sbProp.AppendLine("SELECT\tP.prop_id, ");
            sbProp.AppendLine("\t\tP.prop_DefaultDescription, ");
            sbProp.AppendLine("\t\tP.prop_isCreated, ");
            sbProp.AppendLine("\t\tP.prop_isUpdated, ");
            sbProp.AppendLine("\t\tP.prop_isDeleted, ");
            sbProp.AppendLine("       P.unit_DefaultId, ");
            sbProp.AppendLine("       UD.udes_desc,  ");
            sbProp.AppendLine("\t\tP.dtyp_id, ");
            sbProp.AppendLine("\t    DT.dtyp_desc, ");
            sbProp.AppendLine("       P.prop_DefaultDescription, ");
            sbProp.AppendLine("       P.prop_Remarks, ");
            sbProp.AppendLine("       P.sgrp_id, ");
            sbProp.AppendLine("       SG.sgrp_Name, ");
            sbProp.AppendLine("       P.help_Chemistry, ");
            sbProp.AppendLine("       P.help_DataEntry, ");
            sbProp.AppendLine("       UG.ugrp_Name AS UnitGroup, ");
            sbProp.AppendLine("       P.prop_Char AS RangeOperand, ");
            sbProp.AppendLine("       P.prop_technicalname AS TechnicalName ");
            sbProp.AppendLine("FROM  bdb_Properties P ");
            sbProp.AppendLine("           LEFT OUTER JOIN bdb_SentenceGroup SG ");
            sbProp.AppendLine("               ON P.sgrp_id = SG.sgrp_id ");
            sbProp.AppendLine("           LEFT OUTER JOIN bdb_DataTypes DT ");
            sbProp.AppendLine("               ON P.dtyp_id = DT.dtyp_id ");
            sbProp.AppendLine("           LEFT OUTER JOIN bdb_UnitDesc UD ");
            sbProp.AppendLine("               ON P.unit_DefaultId = UD.unit_id ");
            sbProp.AppendLine("               AND UD.lang_id = @langid@ ");
            sbProp.AppendLine("           LEFT OUTER JOIN bdb_UnitGroups UG ");
            sbProp.AppendLine("               ON P.ugrp_id = UG.ugrp_id ");
            sbProp.AppendLine("WHERE P.prop_id = @propid@");
            // Both parameters are added once and reused by every statement below, including those
            // that do not mention @langid@.
            spc.Add("langid", InterfaceBlock.Current.LanguageID, DbType.Int32, ParameterDirection.Input);
            spc.Add("propid", propID, DbType.Int32, ParameterDirection.Input);

            // Every translation of the property is listed, one row per language, with that
            // language's international name. The LEFT join keeps a row whose lang_id has no
            // bdb_Languages entry.
            sbPropDesc.AppendLine("SELECT PD.prop_id, ");
            sbPropDesc.AppendLine("       PD.lang_id, ");
            sbPropDesc.AppendLine("       L.lang_InternationalName, ");
            sbPropDesc.AppendLine("       PD.pdes_name, ");
            sbPropDesc.AppendLine("       PD.pdes_ShortName, ");
            sbPropDesc.AppendLine("       PD.pdes_help, ");
            sbPropDesc.AppendLine("       PD.pdes_display ");
            sbPropDesc.AppendLine("FROM bdb_PropDesc PD ");
            sbPropDesc.AppendLine("         LEFT OUTER JOIN bdb_Languages L ");
            sbPropDesc.AppendLine("            ON PD.lang_id = L.lang_id ");
            sbPropDesc.AppendLine("WHERE (PD.prop_id = @propid@)");


            // Lists the property's group memberships with each group's name, which is null when
            // the group row is missing.
            sbPropGroup.AppendLine("SELECT CLPG.prop_id, ");
            sbPropGroup.AppendLine("       CLPG.pgrp_id, ");
            sbPropGroup.AppendLine("       PG.pgrp_Name ");
            sbPropGroup.AppendLine("FROM bdb_cl_PropGroups CLPG ");
            sbPropGroup.AppendLine("         LEFT OUTER JOIN bdb_PropGroups PG ");
            sbPropGroup.AppendLine("            ON CLPG.pgrp_id = PG.pgrp_id ");
            sbPropGroup.AppendLine("WHERE (CLPG.prop_id = @propid@)");


            // Columns get the same lookups and renames as the property row and are limited to
            // columns not marked deleted.
            sbPropColumns.AppendLine("SELECT PC.col_id, ");
            sbPropColumns.AppendLine("       PC.prop_id, ");
            sbPropColumns.AppendLine("       PC.unit_DefaultID, ");
            sbPropColumns.AppendLine("       UD.udes_desc, ");
            sbPropColumns.AppendLine("       PC.col_Number, ");
            sbPropColumns.AppendLine("       PC.col_isCreated, ");
            sbPropColumns.AppendLine("       PC.col_isUpdated, ");
            sbPropColumns.AppendLine("       PC.col_isDeleted, ");
            sbPropColumns.AppendLine("       PC.dtyp_id, ");
            sbPropColumns.AppendLine("       DT.dtyp_desc, ");
            sbPropColumns.AppendLine("       PC.col_DefaultDescription, ");
            sbPropColumns.AppendLine("       PC.col_Remarks, ");
            sbPropColumns.AppendLine("       PC.sgrp_id, ");
            sbPropColumns.AppendLine("       SG.sgrp_Name, ");
            sbPropColumns.AppendLine("       PC.help_Chemistry, ");
            sbPropColumns.AppendLine("       PC.help_DataEntry, ");
            sbPropColumns.AppendLine("       UG.ugrp_Name AS UnitGroup, ");
            sbPropColumns.AppendLine("       PC.col_Char AS RangeOperand, ");
            sbPropColumns.AppendLine("       PC.col_technicalname AS TechnicalName ");
            sbPropColumns.AppendLine("FROM bdb_PropColumns PC ");
            sbPropColumns.AppendLine("            LEFT OUTER JOIN bdb_SentenceGroup SG ");
            sbPropColumns.AppendLine("                ON PC.sgrp_id = SG.sgrp_id ");
            sbPropColumns.AppendLine("            LEFT OUTER JOIN bdb_DataTypes DT ");
            sbPropColumns.AppendLine("                ON PC.dtyp_id = DT.dtyp_id ");
            sbPropColumns.AppendLine("            LEFT OUTER JOIN bdb_UnitDesc UD ");
            sbPropColumns.AppendLine("                ON PC.unit_DefaultID = UD.unit_id AND UD.lang_id = @langid@ ");
            sbPropColumns.AppendLine("            LEFT OUTER JOIN bdb_UnitGroups UG");
            sbPropColumns.AppendLine("                ON UG.ugrp_id = PC.ugrp_id ");
            sbPropColumns.AppendLine("WHERE PC.prop_id = @propid@ ");
            sbPropColumns.AppendLine("      AND PC.col_isDeleted IS NULL ");


            // Lists column translations in every language, joined to bdb_PropColumns to reach
            // prop_id. This query has no col_isDeleted condition.
            sbColumnDesc.AppendLine("SELECT CD.col_id, ");
            sbColumnDesc.AppendLine("       CD.lang_id, ");
            sbColumnDesc.AppendLine("       CD.col_name, ");
            sbColumnDesc.AppendLine("       CD.cdes_help, ");
            sbColumnDesc.AppendLine("       L.lang_InternationalName, ");
            sbColumnDesc.AppendLine("       PC.prop_id "); // is needed by the report generation
            sbColumnDesc.AppendLine("FROM bdb_ColumnDesc CD ");
            sbColumnDesc.AppendLine("          INNER JOIN bdb_PropColumns PC ");
            sbColumnDesc.AppendLine("              ON CD.col_id = PC.col_id ");
            sbColumnDesc.AppendLine("          LEFT OUTER JOIN bdb_Languages L ON CD.lang_id = L.lang_id ");
            sbColumnDesc.AppendLine("WHERE (PC.prop_id = @propid@) ");

            // This builder uses Append without line breaks; each fragment starts and ends with
            // spaces, so the clauses stay separated.
            sbInputCodes.Append("  SELECT   ss.ssgrplink_id AS pi_ID, ");
            sbInputCodes.Append("           ss.inputcode AS pi_inputcode, ");
            sbInputCodes.Append("           COALESCE (s.sent_desc, sd.sent_desc) AS pi_sentDesc ");
            // Reads the input codes of the property's sentence group. The text comes from
            // bdb_Sentences in the current language and falls back to
            // bdb_SentenceDefinition.sent_desc when that value is null. Because s.lang_id is
            // tested in the WHERE clause and the later joins are INNER, a sentence without a row
            // in the current language is not listed. Rows are sorted by inputcode.
            sbInputCodes.Append("  FROM     bdb_Properties prop ");
            sbInputCodes.Append("           LEFT OUTER JOIN bdb_Sentences_SentenceGroups ss ");
            sbInputCodes.Append("           ON       prop.sgrp_id = ss.sgrp_id ");
            sbInputCodes.Append("           INNER JOIN bdb_Sentences s ");
            sbInputCodes.Append("           ON       ss.sent_ID = s.sent_ID ");
            sbInputCodes.Append("           INNER JOIN bdb_SentenceDefinition sd ");
            sbInputCodes.Append("           ON       ss.sent_ID = sd.sent_ID ");
            sbInputCodes.Append("  WHERE    prop_id             = @propid@ ");
            sbInputCodes.Append("  AND      s.lang_id           = @langid@ ");
            sbInputCodes.Append("  ORDER BY ss.inputcode");

            using (DBAccess dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();

                // Each call fills its own table of ds, in the order the statements were built.
                dac.FillDataTable(ds.bdb_Properties, sbProp.ToString(), spc);
                dac.FillDataTable(ds.bdb_PropDesc, sbPropDesc.ToString(), spc);
                dac.FillDataTable(ds.bdb_cl_PropGroups, sbPropGroup.ToString(), spc);
                dac.FillDataTable(ds.bdb_PropColumns, sbPropColumns.ToString(), spc);
                dac.FillDataTable(ds.bdb_ColumnDesc, sbColumnDesc.ToString(), spc);
                dac.FillDataTable(ds.Inputcodes, sbInputCodes.ToString(), spc);
            }
            return ds;
        }

        [CLSCompliant(false)]
        public static tdsbdb_Properties ListProperties()
        {
            // Lists non-deleted properties from the default database; the overload with
            // logicalDBName reads from a named one.
            CommonMethods.InitMethod();

            tdsbdb_Properties tds = new tdsbdb_Properties();
            FillProperties(tds.bdb_Properties, null);
            return tds;
        }

        [CLSCompliant(false)]
        public static tdsbdb_Properties ListProperties(string logicalDBName)
        {
            // Like ListProperties(), but FillProperties opens the database named by logicalDBName,
            // and null selects the default.
            CommonMethods.InitMethod();

            tdsbdb_Properties tds = new tdsbdb_Properties();
            FillProperties(tds.bdb_Properties, logicalDBName);
            return tds;
        }

        [CLSCompliant(false)]
        public static tdsbdb_Properties ListPropertiesByProp_id(int prop_id)
        {
            // Returns the row for one property id, or an empty table when the id is missing or
            // marked deleted.
            CommonMethods.InitMethod();

            tdsbdb_Properties tds = new tdsbdb_Properties();
            FillPropertiesByProp_id(tds.bdb_Properties, prop_id, null);
            return tds;
        }

        [CLSCompliant(false)]
        public static tdsbdb_Properties ListPropertiesByProp_id(int prop_id, string logicalDBName)
        {
            // Runs the same lookup against the database named by logicalDBName.
            CommonMethods.InitMethod();

            tdsbdb_Properties tds = new tdsbdb_Properties();
            FillPropertiesByProp_id(tds.bdb_Properties, prop_id, logicalDBName);
            return tds;
        }

        [CLSCompliant(false)]
        public static tdsbdb_Properties ListPropertiesByProp_idIncludeDeleted(int prop_id)
        {
            // Uses the same lookup without the deletion filter, so a deleted property's row is
            // returned as well.
            CommonMethods.InitMethod();

            tdsbdb_Properties tds = new tdsbdb_Properties();
            FillPropertiesByProp_idIncludeDeleted(tds.bdb_Properties, prop_id, null);
            return tds;
        }

        [CLSCompliant(false)]
        public static tdsbdb_Properties ListPropertiesByProp_idIncludeDeleted(int prop_id, string logicalDBName)
        {
            // Runs the include-deleted lookup against the database named by logicalDBName.
            CommonMethods.InitMethod();

            tdsbdb_Properties tds = new tdsbdb_Properties();
            FillPropertiesByProp_idIncludeDeleted(tds.bdb_Properties, prop_id, logicalDBName);
            return tds;
        }


        [CLSCompliant(false)]
        public static tdsbdb_Properties ListPropertiesByFKeySgrp_id(int sgrp_id)
        {
            // Lists non-deleted properties whose sgrp_id matches, from the default database.
            CommonMethods.InitMethod();

            tdsbdb_Properties tds = new tdsbdb_Properties();
            FillPropertiesByFKeySgrp_id(tds.bdb_Properties, sgrp_id, null);
            return tds;
        }

        [CLSCompliant(false)]
        public static tdsbdb_Properties ListPropertiesByFKeyUgrp_id(int ugrp_id)
        {
            // Lists non-deleted properties whose ugrp_id matches, from the default database.
            CommonMethods.InitMethod();

            tdsbdb_Properties tds = new tdsbdb_Properties();
            FillPropertiesByFKeyUgrp_id(tds.bdb_Properties, ugrp_id, null);
            return tds;
        }

        [CLSCompliant(false)]
        public static tdsbdb_Properties ListPropertiesByFKeyUnit_DefaultId(int unit_DefaultId)
        {
            // Lists non-deleted properties whose unit_DefaultId matches, from the default
            // database.
            CommonMethods.InitMethod();

            tdsbdb_Properties tds = new tdsbdb_Properties();
            FillPropertiesByFKeyUnit_DefaultId(tds.bdb_Properties, unit_DefaultId, null);
            return tds;
        }

        [CLSCompliant(false)]
        public static tdsbdb_Properties ListPropertiesByFKeySgrp_id(int sgrp_id, string logicalDBName)
        {
            // Same sgrp_id lookup against the database named by logicalDBName.
            CommonMethods.InitMethod();

            tdsbdb_Properties tds = new tdsbdb_Properties();
            FillPropertiesByFKeySgrp_id(tds.bdb_Properties, sgrp_id, logicalDBName);
            return tds;
        }

        [CLSCompliant(false)]
        public static tdsbdb_Properties ListPropertiesByFKeyUgrp_id(int ugrp_id, string logicalDBName)
        {
            // Same ugrp_id lookup against the database named by logicalDBName.
            CommonMethods.InitMethod();

            tdsbdb_Properties tds = new tdsbdb_Properties();
            FillPropertiesByFKeyUgrp_id(tds.bdb_Properties, ugrp_id, logicalDBName);
            return tds;
        }

        [CLSCompliant(false)]
        public static tdsbdb_Properties ListPropertiesByFKeyUnit_DefaultId(int unit_DefaultId, string logicalDBName)
        {
            // Same unit_DefaultId lookup against the database named by logicalDBName.
            CommonMethods.InitMethod();

            tdsbdb_Properties tds = new tdsbdb_Properties();
            FillPropertiesByFKeyUnit_DefaultId(tds.bdb_Properties, unit_DefaultId, logicalDBName);
            return tds;
        }
        #endregion  // End of Methods for Crud Operations




        #region Methods to get database records
        [CLSCompliant(false)]
        public static void FillProperties<T>(T dataTable, string logicalDBName)
            where T : DataTable
        {
            // Fills a caller-supplied DataTable with every non-deleted bdb_Properties row; the
            // constraint T : DataTable accepts typed and plain tables alike. The caller owns the
            // table, and this method only opens a connection and runs the fill.
            CommonMethods.InitMethod();

            DBAccess dac;
            // null selects the default database through CreateDac(); any other value goes to
            // CreateDac(logicalDBName). The same choice is repeated in every Fill and Check
            // overload that takes a name.
            if (logicalDBName == null)
            {
                dac = DBAccessFactory.CreateDac();
            }
            else
            {
                dac = DBAccessFactory.CreateDac(logicalDBName);
            }

            using (dac)
            {
                dac.Connect();
                // The same sixteen bdb_Properties columns are read by every Fill method in this
                // region; only the WHERE clause differs.
                dac.FillDataTable<T>(dataTable, "SELECT [prop_id] ,[prop_isCreated] ,[prop_isUpdated] ,[prop_isDeleted] ,[unit_DefaultId] ,[dtyp_id] ,[prop_DefaultDescription] ,[prop_Remarks] ,[sgrp_id] ,[help_Chemistry] ,[help_DataEntry] ,[prop_technicalname] ,[last_sequence] ,[last_user] ,[ugrp_id] ,[prop_Char] FROM    [bdb_Properties] WHERE    [prop_isDeleted] IS NULL "
                    );
            }
        }



        [CLSCompliant(false)]
        public static void FillPropertiesByProp_id<T>(T dataTable, int prop_id, string logicalDBName)
            where T : DataTable
        {
            // Fills the table with the row for prop_id when it exists and is not marked deleted,
            // and adds no row otherwise. The parameter collection is prepared first because it
            // does not depend on which database is chosen.
            CommonMethods.InitMethod();

            DBAccess dac;
            SqlParameterCollection spcParameters = new SqlParameterCollection();

            spcParameters.Add("prop_id", prop_id, DbType.Int32, ParameterDirection.Input);

            if (logicalDBName == null)
            {
                dac = DBAccessFactory.CreateDac();
            }
            else
            {
                dac = DBAccessFactory.CreateDac(logicalDBName);
            }

            using (dac)
            {
                dac.Connect();
                dac.FillDataTable<T>(dataTable, "SELECT [prop_id] ,[prop_isCreated] ,[prop_isUpdated] ,[prop_isDeleted] ,[unit_DefaultId] ,[dtyp_id] ,[prop_DefaultDescription] ,[prop_Remarks] ,[sgrp_id] ,[help_Chemistry] ,[help_DataEntry] ,[prop_technicalname] ,[last_sequence] ,[last_user] ,[ugrp_id] ,[prop_Char] FROM    [bdb_Properties] WHERE   [prop_id] = @prop_id@ AND    [prop_isDeleted] IS NULL ", spcParameters);

            }
        }


        [CLSCompliant(false)]
        public static void FillPropertiesByProp_idIncludeDeleted<T>(T dataTable, int prop_id, string logicalDBName)
            where T : DataTable
        {
            // Same as FillPropertiesByProp_id but without the prop_isDeleted condition, so a
            // deleted row is also returned.
            CommonMethods.InitMethod();

            DBAccess dac;
            SqlParameterCollection spcParameters = new SqlParameterCollection();

            spcParameters.Add("prop_id", prop_id, DbType.Int32, ParameterDirection.Input);

            if (logicalDBName == null)
            {
                dac = DBAccessFactory.CreateDac();
            }
            else
            {
                dac = DBAccessFactory.CreateDac(logicalDBName);
            }

            using (dac)
            {
                dac.Connect();
                dac.FillDataTable<T>(dataTable, "SELECT [prop_id] ,[prop_isCreated] ,[prop_isUpdated] ,[prop_isDeleted] ,[unit_DefaultId] ,[dtyp_id] ,[prop_DefaultDescription] ,[prop_Remarks] ,[sgrp_id] ,[help_Chemistry] ,[help_DataEntry] ,[prop_technicalname] ,[last_sequence] ,[last_user] ,[ugrp_id] ,[prop_Char] FROM    [bdb_Properties] WHERE   [prop_id] = @prop_id@ ", spcParameters);

            }
        }


        [CLSCompliant(false)]
        public static void FillPropertiesByFKeySgrp_id<T>(T dataTable, int sgrp_id, string logicalDBName)
            where T : DataTable
        {
            // Fills with the non-deleted properties whose sgrp_id equals the argument; it backs
            // both ListPropertiesByFKeySgrp_id overloads.
            CommonMethods.InitMethod();

            DBAccess dac;
            SqlParameterCollection spcParameters = new SqlParameterCollection();

            spcParameters.Add("sgrp_id", sgrp_id, DbType.Int32, ParameterDirection.Input);

            if (logicalDBName == null)
            {
                dac = DBAccessFactory.CreateDac();
            }
            else
            {
                dac = DBAccessFactory.CreateDac(logicalDBName);
            }

            using (dac)
            {
                dac.Connect();
                dac.FillDataTable<T>(dataTable, "SELECT [prop_id] ,[prop_isCreated] ,[prop_isUpdated] ,[prop_isDeleted] ,[unit_DefaultId] ,[dtyp_id] ,[prop_DefaultDescription] ,[prop_Remarks] ,[sgrp_id] ,[help_Chemistry] ,[help_DataEntry] ,[prop_technicalname] ,[last_sequence] ,[last_user] ,[ugrp_id] ,[prop_Char] FROM [bdb_Properties] WHERE  [sgrp_id] = @sgrp_id@ AND    [prop_isDeleted] IS NULL ", spcParameters);

            }
        }




        [CLSCompliant(false)]
        public static void FillPropertiesByFKeyUgrp_id<T>(T dataTable, int ugrp_id, string logicalDBName)
            where T : DataTable
        {
            // Fills with the non-deleted properties whose ugrp_id equals the argument; it backs
            // both ListPropertiesByFKeyUgrp_id overloads.
            CommonMethods.InitMethod();

            DBAccess dac;
            SqlParameterCollection spcParameters = new SqlParameterCollection();

            spcParameters.Add("ugrp_id", ugrp_id, DbType.Int32, ParameterDirection.Input);

            if (logicalDBName == null)
            {
                dac = DBAccessFactory.CreateDac();
            }
            else
            {
                dac = DBAccessFactory.CreateDac(logicalDBName);
            }

            using (dac)
            {
                dac.Connect();
                dac.FillDataTable<T>(dataTable, "SELECT [prop_id] ,[prop_isCreated] ,[prop_isUpdated] ,[prop_isDeleted] ,[unit_DefaultId] ,[dtyp_id] ,[prop_DefaultDescription] ,[prop_Remarks] ,[sgrp_id] ,[help_Chemistry] ,[help_DataEntry] ,[prop_technicalname] ,[last_sequence] ,[last_user] ,[ugrp_id] ,[prop_Char] FROM [bdb_Properties] WHERE  [ugrp_id] = @ugrp_id@ AND    [prop_isDeleted] IS NULL ", spcParameters);

            }
        }




        [CLSCompliant(false)]
        public static void FillPropertiesByFKeyUnit_DefaultId<T>(T dataTable, int unit_DefaultId, string logicalDBName)
            where T : DataTable
        {
            // Fills with the non-deleted properties whose unit_DefaultId equals the argument; it
            // backs both ListPropertiesByFKeyUnit_DefaultId overloads.
            CommonMethods.InitMethod();

            DBAccess dac;
            SqlParameterCollection spcParameters = new SqlParameterCollection();

            spcParameters.Add("unit_DefaultId", unit_DefaultId, DbType.Int32, ParameterDirection.Input);

            if (logicalDBName == null)
            {
                dac = DBAccessFactory.CreateDac();
            }
            else
            {
                dac = DBAccessFactory.CreateDac(logicalDBName);
            }

            using (dac)
            {
                dac.Connect();
                dac.FillDataTable<T>(dataTable, "SELECT [prop_id] ,[prop_isCreated] ,[prop_isUpdated] ,[prop_isDeleted] ,[unit_DefaultId] ,[dtyp_id] ,[prop_DefaultDescription] ,[prop_Remarks] ,[sgrp_id] ,[help_Chemistry] ,[help_DataEntry] ,[prop_technicalname] ,[last_sequence] ,[last_user] ,[ugrp_id] ,[prop_Char] FROM [bdb_Properties] WHERE  [unit_DefaultId] = @unit_DefaultId@ AND    [prop_isDeleted] IS NULL ", spcParameters);

            }
        }
        #endregion // Methods to get database records






        #region Methods to check data

        [CLSCompliant(false)]
        public static bool CheckPropertiesExists(int prop_id)
        {
            // Returns true when exactly one non-deleted row has this prop_id, checked against the
            // default database. A missing id and a deleted row both count 0 and give false.
            CommonMethods.InitMethod();

            int ReturnValue;

            SqlParameterCollection spcParameters = new SqlParameterCollection();

            spcParameters.Add("prop_id", prop_id, DbType.Int32, ParameterDirection.Input);

            using (DBAccess dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
                ReturnValue = dac.GetScalarInteger("SELECT Count(*) FROM bdb_Properties WHERE   [prop_id] = @prop_id@   AND [prop_isDeleted] IS NULL ", spcParameters);

            }
            // Only a count of exactly 1 is accepted; any other count gives false.
            if (ReturnValue == 1)
            {
                return true;
            }
            else
            {
                return false;
            }

        }

        [CLSCompliant(false)]
        public static bool CheckPropertiesExists(int prop_id, string logicalDBName)
        {
            // Runs the same existence check against the database chosen by logicalDBName, where
            // null means the default.
            CommonMethods.InitMethod();

            int ReturnValue;

            SqlParameterCollection spcParameters = new SqlParameterCollection();

            spcParameters.Add("prop_id", prop_id, DbType.Int32, ParameterDirection.Input);
            DBAccess dac;
            // The database is chosen the same way as in the Fill methods.
            if (logicalDBName == null)
            {
                dac = DBAccessFactory.CreateDac();
            }
            else
            {
                dac = DBAccessFactory.CreateDac(logicalDBName);
            }

            using (dac)
            {
                dac.Connect();
                ReturnValue = dac.GetScalarInteger("SELECT Count(*) FROM bdb_Properties WHERE   [prop_id] = @prop_id@   AND [prop_isDeleted] IS NULL ", spcParameters);

            }
            if (ReturnValue == 1)
            {
                return true;
            }
            else
            {
                return false;
            }

        }
        #endregion



    }
}
