using System;
using System.IO;
using Xunit;

namespace TaskJenga.Tests
{
    public class StartTests : IDisposable
    {
        private readonly TestDirectory dir_ = new TestDirectory();

        public void Dispose() => dir_.Dispose();

        [Fact]
        public void FirstStartCreatesTheDatabaseAndLaterStartsReuseIt()
        {
            // TestDirectory set this flag from the empty temporary directory, so the first Start
            // takes the no-database path.
            Assert.False(CommonConstValue.is_exist_db_file);
            var form = AppHost.Start();
            Assert.True(form.Visible);
            Assert.True(File.Exists(Path.Combine(dir_.Path, "TaskJenga.data")));
            Assert.Equal(0, form.MainTabControl.SelectedIndex);
            Assert.Equal("200", SqlExecuter.executeStringRetSqlCommand("select count(*) from todo_table"));
            Assert.Equal("1", SqlExecuter.executeStringRetSqlCommand("select count(*) from target_table"));
            // uid1 is kept so that after the restart a recreated database would show up as a
            // different value.
            string uid = SqlExecuter.executeStringRetSqlCommand("select uid1 from system_table where rowid = 1;");
            AppHost.Close(form);

            // The flag now reads true, so the second Start opens the file written by the first.
            Assert.True(CommonConstValue.is_exist_db_file);
            form = AppHost.Start();
            Assert.Equal("200", SqlExecuter.executeStringRetSqlCommand("select count(*) from todo_table"));
            Assert.Equal("1", SqlExecuter.executeStringRetSqlCommand("select count(*) from target_table"));
            Assert.Equal(uid, SqlExecuter.executeStringRetSqlCommand("select uid1 from system_table where rowid = 1;"));
            AppHost.Close(form);
            // Exceptions raised on the UI thread during either run are gathered by AppHost and
            // checked once here.
            Assert.Empty(AppHost.ThreadExceptions);
        }
    }
}
