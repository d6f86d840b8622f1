using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Text;

namespace Pelmevia.Common.Interface
{
    /// <summary>Helper class to select/insert/merge into or update columns when using SqlBulkCopy or other SQL techiques</summary>
    /// <typeparam name="TTargetEntity">A EntityMapping type</typeparam>
    public class UpdateValueMapping<TTargetEntity> where TTargetEntity : class
    {
        private string _targetPropertyName = null;

        public string TargetPropertyName
        {
            get
            {
                return _targetPropertyName;
            }
            set
            {
                // Blank or whitespace-only names are stored as null, so callers only need to test
                // for null.
                _targetPropertyName = string.IsNullOrWhiteSpace(value) ? null : value;
            }
        }
        public Expression<Func<TTargetEntity, object>> Property { get; set; }

        public object SourceValue { get; set; }
    }




    /// <summary>
    /// Helper class to select/insert/merge into or update columns when using SqlBulkCopy or other SQL techiques
    /// </summary>
    /// <typeparam name="TTargetEntity">An EntityMapping type</typeparam>
    public class UpsertMergeMapping<TTargetEntity> : UpdateValueMapping<TTargetEntity> where TTargetEntity : class
    {
        /// <summary>
        /// The source SQL column to read in a bulk operation 
        /// </summary>
        public string SourceProperty { get; set; }
        /// <summary>
        /// Describes the options for Crud Operations, when UpsertModifiers == UpsertMergeInto, then behavior controller by
        /// the overall flags CrudModeFlags.Master
        /// </summary>
        public CrudModeFlags UpsertModifiers { get; set; }

        /// <summary>
        /// Default constructor. Set the default behavior to UpsertOrInsertBehavior.UpsertMergeInto
        /// </summary>
        public UpsertMergeMapping()
        {
            // A new mapping defaults to insert and update; the fluent methods below replace or
            // adjust this.
            UpsertModifiers = CrudModeFlags.UpsertMergeInto;
        } // ctor

        /// <summary>
        /// Updates the entity from the source property.
        /// Don't set an output variable with this value; treat it as if it was an 
        /// update function.
        /// Example:
        /// UpsertMergeMapping<SqlWfPartRevisionEntity> fmlkey = new UpsertMergeMapping<SqlWfPartRevisionEntity>();
        /// fmlkey.Property = (x => x.FullMfgLaserMarkKey).UpdateColumnOnly(); // Note that this property does not 
        ///                                                                    // insert in the current mapping
        /// </summary>
        public UpsertMergeMapping<TTargetEntity> UpdateColumnOnly()
        {
            // Overwrites every flag with Update alone, so the column takes no part in the insert.
            UpsertModifiers = CrudModeFlags.Update;
            return this;
        }

        public UpsertMergeMapping<TTargetEntity> AllowUpdate(bool flag)
        {
            // Sets or clears only the Update bit and leaves the other flags as they are.
            if (flag)
                UpsertModifiers |= CrudModeFlags.Update;
            else
                UpsertModifiers &= ~CrudModeFlags.Update;
            return this;
        }


        public UpsertMergeMapping<TTargetEntity> InsertOnlyWhenUpsertColumn()
        {
            // Overwrites every flag with Create alone.
            UpsertModifiers = CrudModeFlags.Create;
            return this;
        }

        public UpsertMergeMapping<TTargetEntity> CreateOrUpdateColumn()
        {
            UpsertModifiers = CrudModeFlags.UpsertMergeInto;
            return this;
        }


        /// <summary>
        /// Stays null until SetSourceMultiplier is called, so null means that no multiplier was
        /// set.
        /// </summary>
        private decimal? _multiplier = null;

        /// <summary>
        /// Method of type UpsertMergeMapping.
        /// Input: decimal
        /// Output: UpsertMergeMapping<TTargetEntity>
        /// 
        /// Description: Sets the source multiplier to value
        /// 
        /// </summary>
        public UpsertMergeMapping<TTargetEntity> SetSourceMultiplier(decimal value)
        {
            _multiplier = value;
            return this;
        }

        public decimal? GetSourceMultiplier()
        {
            return _multiplier;
        }
    } // class UpsertMergeMapping


    public class EntityPropertyMeta
    {
        /// <summary>
        /// This property is set when the entity is instanced
        /// from the IQueryable property of an ObjectContext
        /// and where the PropertyName can be obtained from the Expression Lambda.
        /// For extra security, the code checked that Expression.Method.Name == "get_PropertyName",
        /// where PropertyName is a Property Name.  For Complex Types and nested Types, such as
        /// Property.SubProperty.SubProperty2, it is not set.
        /// </summary>
        public virtual Type PropertyEdmClrType { get; set; }

        /// <summary>
        /// Caches the storage space column name of a property, but only when the Property is not 
        /// a complex type. When this property is a complex type, it is hydrated with the name of
        /// the EntityType instead. Stored with square brackets.
        /// </summary>
        public string StorageSpaceColumnName { get; set; }

        /// <summary>
        /// The property name
        /// </summary>
        public string PropertyName { get; set; }

        /// <summary>
        /// From entity model designer properties pane
        /// </summary>
        public virtual int MaxLength { get; set; }

        /// <summary>
        /// From entity model designer properties pane
        /// </summary>
        public bool FixedLength { get; set; }

        /// <summary>
        /// From entity model designer properties pane
        /// </summary>
        public bool Nullable { get; set; }

        /// <summary>
        /// From entity model designer properties pane
        /// </summary>
        public bool IsIdentity { get; set; }


        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(this.PropertyEdmClrType?.Name ?? "");
            sb.Append("::");
            sb.Append(this.PropertyName ?? "");
            sb.Append("::[");
            // Outer brackets are removed for display, so "[Qty]" and "Qty" print the same way.
            string rawColumnName = (StorageSpaceColumnName ?? "").TrimStart(new char[] { '[' }).TrimEnd(new char[] { ']' });
            sb.Append(rawColumnName);
            // Negative lengths print as 0.
            sb.Append("] MaxLength:").Append(this.MaxLength >= 0 ? this.MaxLength : 0);
            sb.Append(" ").Append(this.Nullable ? " NULL" : " NOT NULL");
            sb.Append(" ").Append(this.IsIdentity ? "IDENTITY" : "");
            return sb.ToString();
        }

        public virtual List<string> PropertyMetadataNameValuePairs { get; set; }
    } // class EntityPropertyMeta

    //
    // A Table level wrapper for a collection of EntityPropertyMeta objects, plus some association properties.
    // For lack of a better name, we'll call it EntityTableMeta
    //
    /// <summary>
    /// Holds the metamodel of a EntitySetType
    /// </summary>
    public class EntityTableMeta
    {
        /// <summary>
        /// Used with IgnorePatternWhitespace, so the literal spaces in this pattern are ignored and
        /// only the \s+ groups match whitespace.
        /// </summary>
        public static string EDMX_SELECT_STMT_PARSE_REGEX_PATTERN = @"FROM (\s+) (?<table>\S{1,384}) (?<noexpand>(\s+\(NOEXPAND\))?) (\s+) AS(\s+)  (?<extent>\S{1,256})";

        private List<EntityPropertyMeta> _listUsedByAppendSelectionListClause = null;

        /// <summary>
        /// The inferred Plain Old Class Object (POCO), abbreviated "POCO".
        /// This is the "User Model" or "User Entity" type.
        /// </summary>
        public Type InferredClrType { get; set; }

        /// <summary>
        /// The string name of the entity type.  Will be the same as inferred Clr Type if
        /// the rules were followed for dbGenWrap.  When a type was mapped using
        /// m.Entity<TEntity>().ToTable( 'tableName', 'schemaName' ), then this
        /// property will set to the string value and not the class name.
        /// </summary>
        public string EntityTypeName { get; set; }

        public List<string> EntityTypePropertyNames { get; set; }
        
        public string MappingQueryView { get; set; }

        public string PhysicalStorageSchemaName { get; set; }

        public string PhysicalStorageTableName { get; set; }

        public object EntityTypeObject { get; set; }

        /// <summary>
        /// This is the strongly typed EdmType. 
        /// </summary>
        public object EntitySetObject { get; set; }

        /// <summary>
        /// Holds the table level wrapper - Dictionary with PropertyNameMapping.
        /// The empty key contains the [SchemaName].[TableName] of the whole table.
        /// </summary>
        virtual public IDictionary<string, string> PropertyNameToStorageColumnNameMap { get; set; }

        /// <summary>
        /// Gets the bracketed, schema qualified name of the physical storage table.
        /// </summary>
        /// <param name="overridingSchemaName"></param>
        /// <returns></returns>
        public virtual string GetPhysicalStorageObjectFullName(string overridingSchemaName = null)
        {
            // An override that is null or empty falls back to the stored schema, and then to
            // "dbo".
            string schema = overridingSchemaName;
            if (string.IsNullOrEmpty(schema))
            {
                schema = this.PhysicalStorageSchemaName;
                if (string.IsNullOrEmpty(schema))
                    schema = "dbo";
            }

            // Neither name is escaped; a bracket inside a name is copied as it is.
            schema = string.Format("[{0}].[{1}]", schema, this.PhysicalStorageTableName);
            return schema;
        }

        /// <summary>
        /// This property does not need to be initialized when used as an inline
        /// selector for a projection query.  For example:
        /// IQueryable[GServerActionEntity] q = from c in dbcontext.GServerActionEntity select c;
        /// dbcontext.BuildInlineProjectionQuery( q, emInstance );  
        /// Is a way to "strongly type" 'emInstance' with an inline SELECT statement.
        /// However, if using a GENERATED extension method instead to deal with AUTO complex types
        /// such as: 
        /// (
        ///   select GServerActionEntity.GServerActionId AS GServerActionId,  
        ///   GServerActionEntity.GServerActionTypeId AS GServerActionTypeId,
        ///   ... whole table ...
        ///   GServerActionEntity.LastUpdatedById   AS [LastUpdatedById]
        /// )
        /// AS TableExtent
        /// Then this property should be initialized.
        /// </summary>
        virtual public IDictionary<string, EntityPropertyMeta> PropertyNameMapping { get; set; }

        /// <summary>
        /// Adds each bracket only where it is missing, so calling this twice gives the same result;
        /// null becomes an empty string.
        /// </summary>
        protected static string QuoteEscapeNativeSqlObjectName(ref string columnName)
        {
            if (!string.IsNullOrEmpty(columnName))
            {
                if (!columnName.StartsWith("["))
                    columnName = "[" + columnName;
                if (!columnName.EndsWith("]"))
                    columnName = columnName + "]";
            }
            else
            {
                columnName = "";
            }

            return columnName;
        } // QuoteEscapeNativeSqlObjectName

        public virtual void ParseSqlPhysicalColumns
            (
                IDictionary<string, string> propertyNameToStorageColumnNameMap,
                Type entityAsPocoClrType,
                object objectContext,
                System.Reflection.MethodInfo preGenericMethodInfo
            )
        {
            string mappingQueryView = null;

            if (null != entityAsPocoClrType)
            {
                // preGenericMethodInfo has to be an open generic method that takes no arguments;
                // the result must have a ToTraceString method, which is called through dynamic.
                System.Reflection.MethodInfo genericMethodInfo = preGenericMethodInfo.MakeGenericMethod(entityAsPocoClrType);
                object retval = genericMethodInfo.Invoke(objectContext, null);
                // If no Type is given, mappingQueryView stays null, no parsing happens, and the
                // map is kept only when it already holds at least two entries.
                mappingQueryView = ((dynamic)retval).ToTraceString() as string;
                this.MappingQueryView = mappingQueryView;

                this.InferredClrType = entityAsPocoClrType;
            } // if valid Type



            // We are building a map of the inline select mapping
            string regexTextPattern = EntityTableMeta.EDMX_SELECT_STMT_PARSE_REGEX_PATTERN;
            System.Text.RegularExpressions.Regex regexTokenizer = new System.Text.RegularExpressions.Regex
            (
                regexTextPattern,
                System.Text.RegularExpressions.RegexOptions.IgnoreCase
                | System.Text.RegularExpressions.RegexOptions.Compiled
                | System.Text.RegularExpressions.RegexOptions.IgnorePatternWhitespace
            );

            // compose the first entry ("whole table")
            System.Text.RegularExpressions.Match m = (mappingQueryView != null
                ? regexTokenizer.Match(mappingQueryView)
                : null);
            if (m != null && m.Success)
            {
                // compose the first entry ("whole table")
                string tableName = m.Groups["table"].Value;

                // compose the remaining 
                string tableAlias = m.Groups["extent"].Value.TrimEnd(new char[] { ')' });

                // The empty key stands for the whole table. This first value is the raw captured
                // text and is overwritten further down.
                propertyNameToStorageColumnNameMap[/* WholeTableKey */ string.Empty] = tableName;

                // The alias is regex-escaped so that its characters match literally when each
                // "alias.column AS name" pair is found.
                regexTextPattern =
                    System.Text.RegularExpressions.Regex.Escape(tableAlias)
                    + @"\. (\s{0,128}) (?<column>\S{1,256}) (\s{0,128}) AS (\s{0,128}) (\S{1,256})";
                regexTokenizer = new System.Text.RegularExpressions.Regex
                (
                    regexTextPattern,
                    System.Text.RegularExpressions.RegexOptions.IgnoreCase
                    | System.Text.RegularExpressions.RegexOptions.Compiled
                    | System.Text.RegularExpressions.RegexOptions.IgnorePatternWhitespace
                );

                foreach (System.Text.RegularExpressions.Match currentMatch in regexTokenizer.Matches(mappingQueryView))
                {
                    string physicalColumnName = currentMatch.Groups["column"].Value;

                    // Clean it up, and see if this still matches the property name.
                    string cleanMappedPropertyName =
                    physicalColumnName
                        .Trim(new char[] { '[', ']', ' ', '_', })
                        .Replace("_", string.Empty)
                        .Replace(" ", string.Empty);

                    propertyNameToStorageColumnNameMap[cleanMappedPropertyName] = physicalColumnName;
                }  // foreach regex match


                if
                (
                    string.IsNullOrEmpty(this.PhysicalStorageSchemaName)
                    && tableName.Length >= 7
                    && tableName.StartsWith("/*", StringComparison.InvariantCultureIgnoreCase)
                )
                {
                    // This branch handles esoterica from the EF designer, when the SQL generated contains a comment with 
                    // the table schema.TableName designation.
                    // 
                    // EDMX GENERATED - COMMENT form: 
                    //   /*Schema.TableName .*/ [schema].[TableName] /* ... /*/ AS TableExtent , Interpret metadata as {Schema,TableName}
                    //
                    string[] prefixSchemaNameSuffix = tableName.Split(new string[]{ ".*/" }, StringSplitOptions.RemoveEmptyEntries);

                    // Note that Tablename and schema are concatenated, so we set them accordingly, when passed the right criteria in the result
                    if (prefixSchemaNameSuffix.Length >= 2)
                    {
                        this.PhysicalStorageSchemaName = prefixSchemaNameSuffix[0].Replace("/*", string.Empty).Replace(".*/", string.Empty).Replace("[", string.Empty).Replace("]", string.Empty);
                    }
                } // if schema name hasn't been assigned and table name begins with /*     (i.e., the incorrect data string)



                if (string.IsNullOrEmpty(this.PhysicalStorageSchemaName))
                {
                    // This branch handles when there is no override attribute and no schema could be extracted from a comment header
                    // So, we force a default schema name here
                    this.PhysicalStorageSchemaName = "dbo";
                } // if schema hasn't been assigned


                // Replaces the raw table text with a bracketed schema and table name; a schema is
                // always present by this point, so the bracketed-table-only branch is not reached.
                propertyNameToStorageColumnNameMap[/* WholeTableKey */ string.Empty] =
                    !string.IsNullOrEmpty(this.PhysicalStorageSchemaName)
                        ? "[" + this.PhysicalStorageSchemaName + "].[" + this.PhysicalStorageTableName + "]"
                        : "[" + this.PhysicalStorageTableName + "]";
            } // if isTableNameFound

            // With only the whole-table entry or nothing at all, the map is dropped to null, so a
            // consumer never sees a map without columns.
            this.PropertyNameToStorageColumnNameMap =
                propertyNameToStorageColumnNameMap.Count >= 2
                ? propertyNameToStorageColumnNameMap
                : null;

        } // ParseSqlPhysicalColumns


        public virtual StringBuilder AppendSelectionListClause(StringBuilder sb, bool isBuildingTempTableStructure, string prefix = "inserted")
        {
            bool addColumnCommentation = false; // !! change me this to true to enable an overly verbose column comment block on each temp table CREATE

            // Forces the verbose per-column comment block on, whatever the line above sets.
            addColumnCommentation = true;

            sb = sb ?? new StringBuilder();
            // Built once per instance from PropertyNameMapping, so later changes to that mapping
            // are not seen; PropertyNameMapping must not be null on the first call.
            this._listUsedByAppendSelectionListClause =
                this._listUsedByAppendSelectionListClause
                ?? PropertyNameMapping.Values
                    .Where(prop => prop.StorageSpaceColumnName != null && prop.StorageSpaceColumnName.Length > 0)
                    .ToList();
            bool isFirst = true;
            foreach (EntityPropertyMeta prop in this._listUsedByAppendSelectionListClause)
            {
                string resultingColumnName = prop.StorageSpaceColumnName;
                if (isFirst)
                    sb.Append(" ");
                else
                    sb.Append(", ");
                isFirst = false;

                Type propType = prop.PropertyEdmClrType;
                if (propType == typeof(byte[]))
                {
                    // byte[] columns are always cast to varbinary(max) and aliased back to their
                    // own name.
                    sb.Append("CAST(").Append(prefix).Append(".").Append(resultingColumnName).Append(" as Varbinary(max)) ").Append(resultingColumnName);
                }
                else
                {
                    if (!isBuildingTempTableStructure)
                    {
                        // special case if not building temp table, we use whole "overriden" column name
                        // This lets you select from an arbitrary underlying TPL table.
                        sb.Append(prefix).Append(".").Append(resultingColumnName);
                    }
                    else
                    {
                        bool isIdentity = prop.IsIdentity;
                        int numericSize = 0;
                        string bufferColumnName = "";
                        // The first test matches a bracketed name ending in "Id]"; the second
                        // matches an unbracketed one ending in "id", in any case.
                        if (resultingColumnName.EndsWith("Id]", StringComparison.InvariantCultureIgnoreCase)
                            || resultingColumnName.EndsWith("id", StringComparison.InvariantCultureIgnoreCase)
                            )
                        {
                            if (propType == typeof(byte))
                            {
                                numericSize = 1;
                                bufferColumnName = "TINYINT";
                            }
                            else if (propType == typeof(short))
                            {
                                numericSize = 2;
                                bufferColumnName = "SMALLINT";
                            }
                            else if (propType == typeof(int))
                            {
                                numericSize = 4;
                                bufferColumnName = "INT";
                            }
                            else if (propType == typeof(long))
                            {
                                numericSize = 8;
                                bufferColumnName = "BIGINT";
                            }
                            else if (propType == typeof(decimal))
                            {
                                numericSize = 16;
                                bufferColumnName = "DECIMAL(38,18)";
                            }

                            // The calculated flag only appears in the comment block and does not
                            // change the generated SQL.
                            if (numericSize != 0)
                                isIdentity = true;

                        } //  if not in special column names...



                        // write the CAST IF special extraction or let it defalt without CAST( 'ColumnName' 'JustColumnName' )
                        if (string.IsNullOrEmpty(bufferColumnName))
                        {
                            sb.Append(prefix).Append(".").Append(resultingColumnName);
                        }
                        else
                        {
                            sb.Append("CAST( ").Append(prefix).Append(".").Append(resultingColumnName).Append(" AS ").Append(bufferColumnName).Append(" ) ").Append(resultingColumnName);
                        }

                        if (addColumnCommentation)
                        {
                            string isIdentityText = prop.IsIdentity ? "Y" : "N";

                            string idFlag = isIdentity ? "Y" : "N";
                            sb.Append(string.Format(" /* numericSize:{0} Ident.Prop/Calc: {1}/{2}  */ ", numericSize, isIdentityText, idFlag));
                        }

                        if (addColumnCommentation)
                            sb.AppendLine();
                    }
                }
            } // foreach EntityPropertyMeta


            return sb;
        } // method


        /// <summary>
        /// Diagnostic
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public virtual List<string> ToStrings(EntityTableMeta other)
        {

            var list = new List<string>();
            bool isEqual;
            int countOfDifferences = 0;

            list.Add("");
            StringBuilder sb = new StringBuilder();

            sb.Append("PhysicalStorageTableName");
            isEqual = PhysicalStorageTableName == other?.PhysicalStorageTableName;
            // A null other is counted as no difference and reported as N/A.
            countOfDifferences += other is null || isEqual ? 0 : 1;
            sb.Append(other is null ? ": N/A " : (isEqual ? ": OK " : ": MISMATCH_INFO "));

            sb.Append(this.PhysicalStorageTableName).Append(" ").Append(other?.PhysicalStorageTableName);

            list.Add(sb.ToString());



            sb = new StringBuilder();
            sb.Append("PropertyNameToStorageColumnNameMap").Append("Count");

            isEqual = (this.PropertyNameToStorageColumnNameMap?.Count ?? 0) == (other?.PropertyNameToStorageColumnNameMap?.Count ?? 0);
            countOfDifferences += other is null || isEqual ? 0 : 1;
            sb.Append(other is null ? ": N/A " : (isEqual ? ": OK " : ": MISMATCH_INFO "));

            sb.Append(this.PropertyNameToStorageColumnNameMap?.Count).Append(" ")
                .Append(other?.PropertyNameToStorageColumnNameMap?.Count);
            list.Add(sb.ToString());


            // PropertyNameMapping on this instance, and on other when other is given, must not be
            // null.
            foreach (var x in this.PropertyNameMapping.Values)
            {
                EntityPropertyMeta xsource = null;
                if (other != null)
                {
                    other.PropertyNameMapping.TryGetValue(x.PropertyName ?? "", out xsource);
                }

                sb = new StringBuilder();
                sb.Append("PropertyNameMapping");
                sb.Append(".").Append(x.StorageSpaceColumnName);

                string xsToString = x.ToString();
                string xsourceToString = xsource is null ? null : xsource.ToString();
                // The ToString texts of matching properties are compared ignoring case; a property
                // missing in other compares against null and counts as a mismatch.
                isEqual = string.Compare(xsToString, xsourceToString, StringComparison.InvariantCultureIgnoreCase) == 0;

                countOfDifferences += other is null || isEqual ? 0 : 1;

                sb.Append(other is null ? ": N/A " : (isEqual ? ": OK " : ": MISMATCH_PROPERTY "));

                sb.Append(xsToString).Append(" ")
                    .Append(xsourceToString);
                list.Add(sb.ToString());
            }

            // Slot 0 was reserved at the start; it holds the total zero-padded to five digits, or
            // an empty string when nothing differs.
            list[0] = countOfDifferences == 0 ? ("") : (string.Format("{0}: Mismatch Totals", countOfDifferences.ToString("00000")));

            return list;
        } // ToStrings



    } // class EntityTableMeta

} // entity Pelmevia.Common.Interface
