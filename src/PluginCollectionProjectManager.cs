/*
 * Runs SQL against databases through a connection factory and a database selector supplied by
 * JoinWindow, and turns the results into row dictionaries, strings, flags and dates. The overloads
 * that take a database path open their own connection through SplitToolbox and dispose it after
 * delegating to the overload that takes a connection. SplitToolbox throws until JoinWindow has set
 * the factory. ToggleDrive reads rows lazily as object arrays, with fallback reads for cells that
 * fail to convert; IncreaseRegistry collects them into a dictionary keyed from 0, and AllocateFile
 * does the same eagerly as strings. In the query paths, failures whose exception text matches a
 * looked-up text are wrapped in ReferenceConverterProjectManager.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;

namespace Zallarex.CommonUtils.Windows
{
    /// <summary>
    /// Class providing functions for interacting with a database that has a standard format.
    /// This class contains functions where a SQLite database connection is required.
    /// </summary>
    public static class PluginCollectionProjectManager
    {
        #region SQLite connection

        /// <summary>
        /// Set through JoinWindow. While it is null, SplitToolbox throws, so every method that
        /// opens its own connection from a database path depends on JoinWindow having run.
        /// </summary>
        private static Func<string, IDbConnection> connectionFactory;
        /// <summary>
        /// Only InsertDrive uses this callback; it passes the database name to it through a helper.
        /// </summary>
        private static Action<string> databaseSelector;

        /// <summary>
        /// Sets the factory that creates SQLite database connections and the callback that selects the current database.
        /// </summary>
        public static void JoinWindow(Func<string, IDbConnection> factory, Action<string> selector)
        {
            // Later calls replace both values. The factory is read each time a connection is
            // created, so a change applies to the next connection.
            PluginCollectionProjectManager.connectionFactory = factory;
            PluginCollectionProjectManager.databaseSelector = selector;
        }

        /// <summary>
        /// Sets the current database to use.
        /// </summary>
        public static void InsertDrive(string database)
        {
            IconServiceProjectManager.LoadWindow(PluginCollectionProjectManager.databaseSelector, database);
        }

        #endregion
        #region Public functions that take an existing connection

        /// <summary>
        /// Checks that a table is present in the database.
        /// </summary>
        public static bool FormatDomain(string databasePath, string table, string expectedName, string expectedPrefix)
        {
            // The query text is the table name between a looked-up prefix and a looked-up suffix.
            // The same suffix closes the queries in FreeOutline and UncheckMenu, and the query
            // runs on a fresh connection for databasePath.
            Dictionary<int, object[]> rows = PluginCollectionProjectManager.IncreaseRegistry(databasePath, QueueTypeProjectManager.LoadWindow(GroupManagerProjectManager.JoinWindow(29), table, GroupManagerProjectManager.JoinWindow(124)));

            // Get the list of tables in the database:
            if (!ToolboxLayoutProjectManager.LoadWindow(rows, 0))
            {
                // No tables - the database is invalid.
                return false;
            }
            // A first row with no columns counts the same as no row. Otherwise, only the first
            // column of the first row is compared. That value and the expected text (prefix, a
            // looked-up middle, then name) both pass through the same helper before the
            // comparison.
            if (ProcessTableProjectManager.LoadWindow(rows, 0).Length == 0)
            {
                // No tables - the database is invalid.
                return false;
            }

            // Check if the table we're looking for exists:
            return FileTypeProjectManager.LoadWindow(IconScopeProjectManager.LoadWindow(ActivatorFactoryProjectManager.LoadWindow(ProcessTableProjectManager.LoadWindow(rows, 0)[0])), QueueTypeProjectManager.LoadWindow(IconScopeProjectManager.LoadWindow(expectedPrefix), GroupManagerProjectManager.JoinWindow(127), IconScopeProjectManager.LoadWindow(expectedName)));
        }

        /// <summary>
        /// Checks if a table contains a particular row.
        /// Opens its own connection.
        /// </summary>
        public static bool FreeOutline(string databasePath, string table, bool allowMultiple = false)
        {
            // Opens a connection of its own through SplitToolbox, which throws if JoinWindow has
            // not set a factory. The using block disposes it after the answer is computed.
            using (global::System.Data.IDbConnection connection = PluginCollectionProjectManager.SplitToolbox(databasePath))
            {
                return PluginCollectionProjectManager.FreeOutline(connection, table, allowMultiple);
            }
        }

        /// <summary>
        /// Checks if a table contains a particular row.
        /// Re-uses open connection
        /// </summary>
        public static bool FreeOutline(global::System.Data.IDbConnection connection, string table, bool allowMultiple = false)
        {
            // A table value that the helper measures as 0 returns false before any query is built
            // or run.
            if (RegistryTreeProjectManager.LoadWindow(table) == 0)
            {
                return false;
            }

            // The whole result is loaded into a dictionary first, so only the number of rows
            // matters here, not their contents.
            Dictionary<int, object[]> rows = PluginCollectionProjectManager.IncreaseRegistry(connection, QueueTypeProjectManager.LoadWindow(GroupManagerProjectManager.JoinWindow(130), table, GroupManagerProjectManager.JoinWindow(124)));
            // Exactly one row gives true. With allowMultiple, two or more rows also give true;
            // zero rows is false either way, and without the flag two rows is false.
            if (SymbolLayoutProjectManager.LoadWindow(rows) != 1)
            {
                if (allowMultiple)
                {
                    return SymbolLayoutProjectManager.LoadWindow(rows) > 1;
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Gets the name of a database related to a specific db
        /// </summary>
        public static string UncheckMenu(string databasePath, string table)
        {
            string name = null;

            // Each row overwrites name, so the result is the first column of the last row the
            // helper yields. It stays null when the query returns no rows.
            foreach (object[] row in StoreTableProjectManager.LoadWindow(PluginCollectionProjectManager.IncreaseRegistry(databasePath, QueueTypeProjectManager.LoadWindow(GroupManagerProjectManager.JoinWindow(227), table, GroupManagerProjectManager.JoinWindow(124)))))
            {
                name = ActivatorFactoryProjectManager.LoadWindow(row[0]);
            }

            // Return:
            return name;
        }

        /// <summary>
        /// Returns a list of the tables in a database.
        /// </summary>
        public static string[] AttachAspect(string databasePath, string table)
        {
            List<string> names = ActivityLayoutProjectManager.LoadWindow();

            // The query text is the table name between two looked-up texts that differ from the
            // ones used in the other lookups.
            foreach (object[] row in StoreTableProjectManager.LoadWindow(PluginCollectionProjectManager.IncreaseRegistry(databasePath, QueueTypeProjectManager.LoadWindow(GroupManagerProjectManager.JoinWindow(363), table, GroupManagerProjectManager.JoinWindow(400)))))
            {
                // Takes the second column (index 1) of each row, converts it with the same helper
                // used for single values, and collects it into the list that is returned as an
                // array.
                ControlTokenProjectManager.LoadWindow(names, ActivatorFactoryProjectManager.LoadWindow(row[1]));
            }

            // Return:
            return AssistantEditorProjectManager.LoadWindow(names);
        }

        /// <summary>
        /// Checks whether the given value appears in the second column of the rows read for a table.
        /// </summary>
        public static bool EditResource(string databasePath, string table, string value)
        {
            if (RegistryTreeProjectManager.LoadWindow(table) == 0)
            {
                return false;
            }

            // The table and the value both have to pass the same non-zero test before the query is
            // built.
            if (RegistryTreeProjectManager.LoadWindow(value) == 0)
            {
                return false;
            }

            // Only the table name goes into the looked-up query text. The value is never part of
            // the query and is compared in memory against each row.
            string query = FunctionCollectionProjectManager.LoadWindow(GroupManagerProjectManager.JoinWindow(405), table);

            foreach (KeyValuePair<int, object[]> entry in PluginCollectionProjectManager.IncreaseRegistry(databasePath, query))
            {
                KeyValuePair<int, object[]> row = entry;
                // Returns at the first row whose column at index 1, after conversion, matches
                // value. If the loop finishes without a match, the result is false.
                if (FunctionStackProjectManager.LoadWindow(ActivatorFactoryProjectManager.LoadWindow(NetworkScopeProjectManager.LoadWindow(ref row)[1]), value))
                {
                    return true;
                }
            }
            return false;
        }

        #endregion
        #region Private functions for setting up and formatting the database connection

        /// <summary>
        /// Create database connection.
        /// </summary>
        public static IDbConnection SplitToolbox(string databasePath)
        {
            // Without JoinWindow there is no factory, so this throws
            // ReferenceConverterProjectManager rather than failing with a null reference.
            if (PluginCollectionProjectManager.connectionFactory == null)
            {
                throw new ReferenceConverterProjectManager(GroupManagerProjectManager.JoinWindow(450));
            }

            // Create connection:
            IDbConnection connection = AddinDesignerProjectManager.LoadWindow(PluginCollectionProjectManager.connectionFactory, QueueTypeProjectManager.LoadWindow(GroupManagerProjectManager.JoinWindow(505), databasePath, GroupManagerProjectManager.JoinWindow(530)));

            // The connection string is the path between two looked-up texts, and it reaches the
            // factory through a helper. A null connection from the factory is returned as is,
            // without being opened.
            if (connection != null)
            {
                try
                {
                    DeploymentFactoryProjectManager.LoadWindow(connection);
                }
                catch (Exception exception)
                {
                    // On failure the connection goes to another helper before the exception
                    // leaves, so a connection that failed here is not returned to the caller.
                    DirectoryCollectionProjectManager.LoadWindow(connection);
                    // A failure whose exception text matches the looked-up text is wrapped with a
                    // looked-up message. Any other failure is rethrown by throw;, which keeps its
                    // original stack trace.
                    if (FunctionStackProjectManager.LoadWindow(NetworkProjectManager.LoadWindow(ClientEditorProjectManager.LoadWindow(exception)), GroupManagerProjectManager.JoinWindow(599)))
                    {
                        throw new ReferenceConverterProjectManager(GroupManagerProjectManager.JoinWindow(630), exception);
                    }
                    throw;
                }
            }
            return connection;
        }

        /// <summary>
        /// Executes a string.
        /// </summary>
        public static int AllocateDirectory(string databasePath, string sql)
        {
            using (global::System.Data.IDbConnection connection = PluginCollectionProjectManager.SplitToolbox(databasePath))
            {
                // The result is read first; the helper is then called on the connection, and the
                // using block disposes it. IncreaseRegistry and AllocateFile follow the same order
                // on their own connections.
                int result = PluginCollectionProjectManager.AllocateDirectory(connection, sql);
                global::Zallarex.CommonUtils.Windows.LineLayoutProjectManager.LoadWindow(connection);
                return result;
            }
        }

        /// <summary>
        /// Executes a string.
        /// </summary>
        public static int AllocateDirectory(IDbConnection connection, string sql)
        {
            int result = 0;
            // The command is created from the connection and disposed when the block ends, whether
            // execution succeeds or throws.
            using (IDbCommand command = ToolboxInfoProjectManager.LoadWindow(connection))

            {
                PluginEventArgsProjectManager.LoadWindow(command, sql);

                try
                {
                    // The helper's int result is returned unchanged. No rows are read here.
                    result = ComponentDesignerProjectManager.LoadWindow(command);
                }
                catch (Exception exception)
                {
                    // Uses the same matching rule as SplitToolbox but wraps with a different
                    // looked-up message, the one RunGuarded and AllocateFile also use.
                    if (FunctionStackProjectManager.LoadWindow(NetworkProjectManager.LoadWindow(ClientEditorProjectManager.LoadWindow(exception)), GroupManagerProjectManager.JoinWindow(599)))
                    {
                        throw new ReferenceConverterProjectManager(GroupManagerProjectManager.JoinWindow(733), exception);
                    }
                    throw;
                }
            }           
                return result;
            
        }
        #endregion
        #region Database functions that the public interface uses

        /// <summary>
        /// Encodes a string into bytes.
        /// </summary>
        public static byte[] SortAspect(this string text)
        {
            // Null gives null instead of an exception. An extension method can be called on a null
            // string, so this case is reachable.
            if (text == null)
            {
                return null;
            }

            // The encoding comes from the same looked-up name that ToggleDrive uses to decode
            // blobs, so bytes produced here decode back through that path.
            return GroupListProjectManager.LoadWindow(DatabaseInvokerProjectManager.LoadWindow(GroupManagerProjectManager.JoinWindow(806)), text);
        }
        #endregion
        #region Database transaction methods

        /// <summary>
        /// Runs a query on the database and returns its rows keyed by row number.
        /// </summary>
        public static Dictionary<int, object[]> IncreaseRegistry(string databasePath, string sql)
        {
            Dictionary<int, object[]> rows;
            using (global::System.Data.IDbConnection connection = PluginCollectionProjectManager.SplitToolbox(databasePath))
            {
                // The connection overload enumerates ToggleDrive to the end with ToDictionary, so
                // every row is read before the helper call and the disposal of the connection.
                rows = PluginCollectionProjectManager.IncreaseRegistry(connection, sql);
                global::Zallarex.CommonUtils.Windows.LineLayoutProjectManager.LoadWindow(connection);
            }
            return rows;
        }

        /// <summary>
        /// Select a table in the database.
        /// </summary>
        public static Dictionary<int, object[]> IncreaseRegistry(IDbConnection connection, string sql) => PluginCollectionProjectManager.ToggleDrive(connection, sql).ToDictionary(row => row.Key, row => row.Value);

        /// <summary>
        /// Enumerates a database, extracting the table, column, and row keys, names, and values.
        /// </summary>
        public static IEnumerable<KeyValuePair<int, object[]>> ToggleDrive(IDbConnection connection, string sql)
        {
            // Row keys start at 0 and grow by one for each row yielded, so n rows give keys 0 to n
            // - 1.
            int rowIndex = 0;

            // Parse table:
            using (IDbCommand command = ToolboxInfoProjectManager.LoadWindow(connection))
            {
                PluginEventArgsProjectManager.LoadWindow(command, sql);

                // Declared before the guarded call so the lambda can assign it. The value assigned
                // inside the lambda and the one returned are the same reader.
                IDataReader reader = null;
                // Opening the reader runs inside RunGuarded, so its exceptions follow the same
                // wrapping rule as the reads after it.
                reader = PluginCollectionProjectManager.RunGuarded(delegate
                {
                    return reader = ControlListProjectManager.LoadWindow(command);
                });
                // Because this is an iterator, the using blocks also run when a caller disposes
                // the enumeration early, so the reader and the command are closed in that case
                // too.
                using (reader)
                {
                    // Each advance of the reader is guarded separately, and the loop ends when the
                    // helper returns false.
                    while (PluginCollectionProjectManager.RunGuarded(new Func<bool>(delegate
                    {
                        return ClientCollectionProjectManager.LoadWindow(reader);
                    })))
                    {
                        // A fresh list for each row; it becomes the array yielded for that row.
                        List<object> values = ConfigProjectManager.LoadWindow();

                        // The whole column loop is one guarded call. It returns true only because
                        // RunGuarded takes a Func, and the value is discarded.
                        PluginCollectionProjectManager.RunGuarded(delegate
                        {
                            for (int column = 0; column < PackageCollectionProjectManager.LoadWindow(reader); column++)
                            {
                                try
                                {
                                    // Every branch below adds exactly one entry or throws, so
                                    // position i of the row always belongs to column i. When this
                                    // check is true, the entry is null.
                                    if (PageCollectionProjectManager.LoadWindow(reader, column))
                                    {
                                        ComponentLoaderProjectManager.LoadWindow(values, null);
                                    }
                                    else
                                    {
                                        // Blob?
                                        if (FunctionStackProjectManager.LoadWindow(ConnectionTableProjectManager.LoadWindow(reader, column), GroupManagerProjectManager.JoinWindow(827)))
                                        {
                                            // When the column's type text matches a looked-up
                                            // name, the raw value is cast to a byte array and
                                            // decoded through the encoding looked up by name.
                                            // Other types keep the reader's object value
                                            // unchanged.
                                            byte[] blob = (byte[])EditorSerializerProjectManager.LoadWindow(reader, column);
                                            ComponentLoaderProjectManager.LoadWindow(values, WindowLoaderProjectManager.LoadWindow(DatabaseInvokerProjectManager.LoadWindow(GroupManagerProjectManager.JoinWindow(806)), blob));
                                        }
                                        else
                                        {
                                            ComponentLoaderProjectManager.LoadWindow(values, EditorSerializerProjectManager.LoadWindow(reader, column));
                                        }
                                    }
                                }
                                catch (FormatException)
                                {
                                    // A FormatException from reading the column is retried as an
                                    // int read, which is stored boxed.
                                    try
                                    {
                                        ComponentLoaderProjectManager.LoadWindow(values, (object)PaneConverterProjectManager.LoadWindow(reader, column));
                                    }
                                    catch (InvalidCastException)
                                    {
                                        // If that cast fails too, only a column whose type text
                                        // matches another looked-up name is retried. Any other
                                        // type rethrows the InvalidCastException, which RunGuarded
                                        // then checks.
                                        if (FunctionStackProjectManager.LoadWindow(ConnectionTableProjectManager.LoadWindow(reader, column), GroupManagerProjectManager.JoinWindow(836)))
                                        {
                                            string typeName = BookmarkListProjectManager.LoadWindow(reader, column);
                                            // Either of two looked-up type names selects a float
                                            // read. Any other name tries a different read and
                                            // falls back to a boxed int 0 if that read throws.
                                            if (FunctionStackProjectManager.LoadWindow(typeName, GroupManagerProjectManager.JoinWindow(5621)) || FunctionStackProjectManager.LoadWindow(typeName, GroupManagerProjectManager.JoinWindow(5646)))
                                            {
                                                ComponentLoaderProjectManager.LoadWindow(values, (object)ActivityFactoryProjectManager.LoadWindow(reader, column));
                                            }
                                            else
                                            {
                                                try
                                                {
                                                    ComponentLoaderProjectManager.LoadWindow(values, (object)MemorySerializerProjectManager.LoadWindow(reader, column));
                                                }
                                                catch
                                                {
                                                    ComponentLoaderProjectManager.LoadWindow(values, (object)0);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            throw;
                                        }
                                    }
                                }
                            }
                            return true;
                        });
                        // The index is taken before it is incremented, so the first row gets key
                        // 0. No row is yielded when its column loop throws.
                        yield return new KeyValuePair<int, object[]>(rowIndex++, ComponentSettingsProjectManager.LoadWindow(values));
                    }
                }
            }
        }
        #endregion
        #region Private utility functions

        /// <summary>
        /// Runs the delegate and returns its result. Failures whose exception text matches the
        /// looked-up text are wrapped in ReferenceConverterProjectManager; all other failures are
        /// rethrown with throw;, which keeps their stack. ToggleDrive passes each reader step
        /// through it.
        /// </summary>
        private static T RunGuarded<T>(Func<T> action)
        {
            try
            {
                return action.Invoke();
            }
            catch (Exception exception)
            {
                if (FunctionStackProjectManager.LoadWindow(NetworkProjectManager.LoadWindow(ClientEditorProjectManager.LoadWindow(exception)), GroupManagerProjectManager.JoinWindow(599)))
                {
                    throw new ReferenceConverterProjectManager(GroupManagerProjectManager.JoinWindow(733), exception);
                }
                throw;
            }
        }
        #endregion
        #region Database value transformations

        /// <summary>
        /// Converts a CoreData timestamp into a date.
        /// </summary>
        public static DateTime? AttachMenuItem(object value, bool coreDataEpoch) => PluginCollectionProjectManager.AttachMenuItem(value is null ? null : ActivatorFactoryProjectManager.LoadWindow(value), coreDataEpoch, true);

        /// <summary>
        /// Converts a CoreData timestamp into a date.
        /// </summary>
        public static DateTime? AttachMenuItem(string value, bool coreDataEpoch, bool invariantCulture = true)
        {
            // When the helper's check on value is true, the result is null rather than a date. The
            // object overload turns a null object into a null string before this check.
            if (LineStackProjectManager.LoadWindow(value))
            {
                return null;
            }
            try
            {
                // The text is parsed as a decimal with float number styles, using one of two
                // format providers chosen by invariantCulture.
                decimal seconds = PluginConverterProjectManager.LoadWindow(value, NumberStyles.Float, invariantCulture ? ReferenceAttributeProjectManager.LoadWindow() : ClientStreamProjectManager.LoadWindow());

                // The epoch is 1 January 2001 for CoreData timestamps and 1 January 1970
                // otherwise. Built this way, it has DateTimeKind.Unspecified.
                DateTime epoch = new DateTime(coreDataEpoch ? 2001 : 1970, 1, 1);
                return BookmarkResolverProjectManager.LoadWindow(ref epoch, SymbolHelperProjectManager.LoadWindow(seconds));
            }
            catch (Exception)
            {
                // Any exception from parsing or from the date step gives DateTime.MinValue.
                // Callers get null only when the helper's check is true, and MinValue for input
                // that fails.
                return DateTime.MinValue;
            }
        }

        /// <summary>
        /// Converts a CoreData timestamp into a date.
        /// </summary>
        public static DateTime AttachMenuItem(double seconds, bool coreDataEpoch)
        {
            // This overload has no null case; any failure again maps to DateTime.MinValue.
            try
            {
                DateTime epoch = new DateTime(coreDataEpoch ? 2001 : 1970, 1, 1);
                return BookmarkResolverProjectManager.LoadWindow(ref epoch, seconds);
            }
            catch (Exception)
            {
                return DateTime.MinValue;
            }
        }
        #endregion

        #region Read Files
        /// <summary>
        /// List the content of the different columns in the db
        /// </summary>
        public static Dictionary<int, string[]> AllocateFile(string databasePath, string sql)
        {
            Dictionary<int, string[]> rows;
            using (global::System.Data.IDbConnection connection = PluginCollectionProjectManager.SplitToolbox(databasePath))
            {
                // The connection overload reads all rows into the dictionary before the helper
                // call and the disposal of the connection.
                rows = PluginCollectionProjectManager.AllocateFile(connection, sql);
                global::Zallarex.CommonUtils.Windows.LineLayoutProjectManager.LoadWindow(connection);
            }
            return rows;
        }
        /// <summary>
        /// List the content of the different columns in the db
        /// </summary>
        public static Dictionary<int, string[]> AllocateFile(IDbConnection connection, string sql)
        {
            // Unlike ToggleDrive, this reads every row at once and turns each cell into a string.
            // Each column adds one string, so the row arrays line up with column indexes.
            Dictionary<int, string[]> rows = FileProviderProjectManager.LoadWindow();
            int rowIndex = 0;
            using (IDbCommand command = ToolboxInfoProjectManager.LoadWindow(connection))
            {
                PluginEventArgsProjectManager.LoadWindow(command, sql);
                // A single try covers opening, reading and converting, so a failure in any row
                // discards the rows read so far and applies the wrapping rule.
                try
                {
                    using (IDataReader reader = ControlListProjectManager.LoadWindow(command))
                    {

                        while (ClientCollectionProjectManager.LoadWindow(reader))
                        {
                            List<string> values = ActivityLayoutProjectManager.LoadWindow();
                            for (int column = 0; column < PackageCollectionProjectManager.LoadWindow(reader); column++)
                            {
                                try
                                {
                                    if (PageCollectionProjectManager.LoadWindow(reader, column))
                                    {
                                        // When the helper's check is true this adds an empty
                                        // string, where ToggleDrive adds null.
                                        ControlTokenProjectManager.LoadWindow(values, "");
                                    }
                                    else
                                    {
                                        // Blob?
                                        if (FunctionStackProjectManager.LoadWindow(ConnectionTableProjectManager.LoadWindow(reader, column), GroupManagerProjectManager.JoinWindow(827)))
                                        {
                                            byte[] blob = (byte[])EditorSerializerProjectManager.LoadWindow(reader, column);
                                            // An empty blob becomes an empty string without
                                            // decoding. Other blobs are decoded with the encoding
                                            // returned by a helper, not the looked-up encoding
                                            // name that ToggleDrive uses.
                                            if (blob.Length == 0)
                                            {
                                                ControlTokenProjectManager.LoadWindow(values, "");
                                            }
                                            else
                                            {
                                                Encoding encoding = ToolboxScopeProjectManager.LoadWindow();
                                                ControlTokenProjectManager.LoadWindow(values, WindowLoaderProjectManager.LoadWindow(encoding, blob));
                                            }
                                        }
                                        else
                                        {
                                            // Any other value is turned into a string by the same
                                            // helper used for single values elsewhere in the file.
                                            ControlTokenProjectManager.LoadWindow(values, ActivatorFactoryProjectManager.LoadWindow(EditorSerializerProjectManager.LoadWindow(reader, column)));
                                        }
                                    }
                                }
                                catch (FormatException)
                                {
                                    try
                                    {
                                        // A FormatException falls back to an int read. The int is
                                        // turned into text by a helper that takes it by reference.
                                        int number = PaneConverterProjectManager.LoadWindow(reader, column);
                                        ControlTokenProjectManager.LoadWindow(values, DiskQueueProjectManager.LoadWindow(ref number));
                                    }
                                    catch (InvalidCastException)
                                    {
                                        if (FunctionStackProjectManager.LoadWindow(ConnectionTableProjectManager.LoadWindow(reader, column), GroupManagerProjectManager.JoinWindow(836)))
                                        {
                                            try
                                            {
                                                // For a matching type a float read is tried next. If
                                                // that cast fails too, a looked-up text is added in
                                                // place of the value.
                                                float real = ActivityFactoryProjectManager.LoadWindow(reader, column);
                                                ControlTokenProjectManager.LoadWindow(values, ActivitySerializerProjectManager.LoadWindow(ref real));
                                                continue;
                                            }
                                            catch (InvalidCastException)
                                            {
                                                ControlTokenProjectManager.LoadWindow(values, GroupManagerProjectManager.JoinWindow(4));
                                                continue;
                                            }
                                        }
                                        // Types that do not match rethrow the InvalidCastException
                                        // to the outer catch, which applies the wrapping rule.
                                        throw;
                                    }
                                }
                            }
                            // The row is stored under the next index, starting at 0, as an array
                            // built from the list.
                            DeploymentDictionaryProjectManager.LoadWindow(rows, rowIndex++, AssistantEditorProjectManager.LoadWindow(values));
                        }
                    }
                }
                catch (Exception exception)
                {
                    // Same matching rule and wrapped message as RunGuarded, so the two read paths
                    // fail the same way.
                    if (FunctionStackProjectManager.LoadWindow(NetworkProjectManager.LoadWindow(ClientEditorProjectManager.LoadWindow(exception)), GroupManagerProjectManager.JoinWindow(599)))
                    {
                        throw new ReferenceConverterProjectManager(GroupManagerProjectManager.JoinWindow(733), exception);
                    }
                    throw;
                }
            }
            // With no rows, the dictionary created at the start is returned unfilled instead of
            // null.
            return rows;
        }
        #endregion
    }
}
