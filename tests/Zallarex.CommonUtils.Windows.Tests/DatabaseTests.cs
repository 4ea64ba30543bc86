/*
 * Checks two database helpers against SQLite: that a selector callback receives the name passed
 * in, and that running a statement returns the count of rows it changed.
 */
using System.Data;
using Mono.Data.Sqlite;
using Xunit;
using Zallarex.CommonUtils.Windows;

public class DatabaseTests
{
    [Fact]
    public void SelectorReceivesTheDatabaseName()
    {
        string selected = null;
        // The second delegate stores whatever name it is given, which the assertion below compares
        // with the name passed next.
        PluginCollectionProjectManager.JoinWindow(path => new SqliteConnection(path), name => selected = name);
        PluginCollectionProjectManager.InsertDrive("notes");
        Assert.Equal("notes", selected);
    }

    [Fact]
    public void StatementReturnsTheRowsItChanged()
    {
        using (IDbConnection connection = new SqliteConnection("Data Source=:memory:"))
        {
            connection.Open();
            // CREATE TABLE changes no rows, so the expected count is 0; the two inserts below then
            // make the DELETE report 2.
            Assert.Equal(0, PluginCollectionProjectManager.AllocateDirectory(connection, "CREATE TABLE notes (id INTEGER, text TEXT)"));
            foreach (var text in new[] { "first", "second" })
            {
                using (IDbCommand insert = connection.CreateCommand())
                {
                    insert.CommandText = "INSERT INTO notes (text) VALUES (@text)";
                    insert.Parameters.Add(new SqliteParameter("@text", text));
                    insert.ExecuteNonQuery();
                }
            }
            Assert.Equal(2, PluginCollectionProjectManager.AllocateDirectory(connection, "DELETE FROM notes"));
        }
    }
}
