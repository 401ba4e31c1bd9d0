/*
 * Checks that a freshly generated database answers the queries and statements the program sends,
 * and that a statement list runs as one transaction. The file also checks the colour-name and RGB
 * conversions, the hours-and-minutes text, and the Base64 helper. The database tests generate the
 * file inside their own test directory and read it back through SqlExecuter's single-value query.
 * An empty result from that query is read as "not set" throughout.
 */
using System;
using System.Drawing;
using System.IO;
using Xunit;

namespace TaskJenga.Tests
{
    /// <summary>
    /// xUnit builds a new instance for each test, so each test gets a fresh TestDirectory that
    /// Dispose releases afterwards.
    /// </summary>
    public class DatabaseTests : IDisposable
    {
        private readonly TestDirectory dir_ = new TestDirectory();

        public void Dispose() => dir_.Dispose();

        [Fact]
        public void GeneratedDatabaseServesTheQueriesOfTheProgram()
        {
            // The base path is expected to be empty. The next check then finds TaskJenga.data
            // directly under the test directory's path.
            Assert.Equal("", CommonConstValue.base_db_file_path());
            SqlGenerateForm.generateDatabase();

            Assert.True(File.Exists(Path.Combine(dir_.Path, "TaskJenga.data")));
            Assert.Equal("200", SqlExecuter.executeStringRetSqlCommand("select count(*) from todo_table"));
            // vertical_num is stored as text (the statements below quote it), so the cast is
            // needed. A text max would compare "99" above "199" and give 99, not the 199 that 200
            // rows numbered from 0 reach.
            Assert.Equal("199", SqlExecuter.executeStringRetSqlCommand("select max(cast(vertical_num as integer)) from todo_table"));
            // The two uid halves are read separately and must join to 32 characters.
            Assert.Equal(32, (SqlExecuter.executeStringRetSqlCommand("select uid1 from system_table where rowid = 1;")
                + SqlExecuter.executeStringRetSqlCommand("select uid2 from system_table where rowid = 1;")).Length);
            // A new database starts with no diary password and no nickname.
            Assert.Equal("", SqlExecuter.executeStringRetSqlCommand("select diary_pass from system_table where rowid = 1"));
            Assert.Equal("", SqlExecuter.executeStringRetSqlCommand("select nick_name from social_table where rowid = 1;"));
            // No row gives an empty string, which the callers treat as "not set".
            Assert.Equal("", SqlExecuter.executeStringRetSqlCommand("select diary_text from diary_table where date = 'none'"));

            // The statements the program itself sends run against the generated tables.
            SqlExecuter.executeNoReturnSqlCommandList(new System.Collections.Generic.List<string>
            {
                "insert into diary_table values('2024/05/03 (金) 10:00:00.000', '','','')",
                "update diary_table set diary_text = 'x' where date = '2024/05/03 (金) 10:00:00.000'",
                "insert into time_table values('blue', 'a', '10:00', '25', '', '')",
                "update todo_table set hori_num='1',todo_text='t' where vertical_num='3';",
                "insert into type_count_table values('2024/05/03'" + string.Concat(System.Linq.Enumerable.Repeat(", '1'", 24)) + ")",
                "insert into task_table (start_time, end_time, task1, task2, task3, task4, task1_done, task2_done, task3_done, task4_done, body, mind, comment, color) values ('2024/05/03 10:00:00', '2024/05/03 11:00:00', 'a', '', '', '', '1', '0', '0', '0', '3', '4', '', 'blue')",
                "update task_table set color = 'pink' where start_time = '2024/05/03 10:00:00'",
            });
            // Each statement in the list is expected to have taken effect, in order, since the
            // update finds the row the insert just wrote.
            Assert.Equal("x", SqlExecuter.executeStringRetSqlCommand("select diary_text from diary_table where date = '2024/05/03 (金) 10:00:00.000'"));
            Assert.Equal("t", SqlExecuter.executeStringRetSqlCommand("select todo_text from todo_table where vertical_num = '3'"));
            Assert.Equal("pink", SqlExecuter.executeStringRetSqlCommand("select color from task_table"));
        }

        [Fact]
        public void AFailingStatementRollsBackTheWholeList()
        {
            SqlGenerateForm.generateDatabase();
            // The first update would succeed on its own. The second names a table that does not
            // exist, so the whole list must throw.
            Assert.ThrowsAny<Exception>(() => SqlExecuter.executeNoReturnSqlCommandList(new System.Collections.Generic.List<string>
            {
                "update todo_table set todo_text='kept?' where vertical_num='0';",
                "update no_such_table set x = 1",
            }));
            // Row 0's text is still empty, so the first update was rolled back along with the
            // failing one.
            Assert.Equal("", SqlExecuter.executeStringRetSqlCommand("select todo_text from todo_table where vertical_num = '0'"));
        }
    }

    public class CommonConstValueTests
    {
        [Fact]
        public void ColourNamesRoundTripAndPaleShadesShareTheName()
        {
            // Each of these nine names must survive a trip to RGB and back.
            foreach (var name in new[] { "blue", "green", "lime", "pink", "yellow", "purple", "orange", "gold", "offwhite" })
            {
                Assert.Equal(name, CommonConstValue.ConvertRGBToColorString(CommonConstValue.ConvertColorStringToRGB(name)));
            }
            // The translucent shade of a colour maps back to the same name as the solid one.
            Assert.Equal("blue", CommonConstValue.ConvertRGBToColorString(CommonConstValue.ConvertColorStringToTransRGB("blue")));
            // A colour that is not in the table gives "white".
            Assert.Equal("white", CommonConstValue.ConvertRGBToColorString(Color.Red));
            // "white" itself maps to the off-white shade, and so does gold's translucent shade.
            Assert.Equal(CommonConstValue.OFF_WHITE, CommonConstValue.ConvertColorStringToRGB("white"));
            Assert.Equal(CommonConstValue.OFF_WHITE, CommonConstValue.ConvertColorStringToTransRGB("gold"));
        }

        [Fact]
        public void TimeSpanTextDropsSecondsAndShowsHoursOnlyWhenPresent()
        {
            // 125.5 minutes is 2 hours, 5 minutes and 30 seconds. The seconds are dropped, giving
            // 2時間5分.
            Assert.Equal("2時間5分", CommonConstValue.convertTimeSpanToString(TimeSpan.FromMinutes(125.5)));
            Assert.Equal("45分", CommonConstValue.convertTimeSpanToString(TimeSpan.FromMinutes(45)));
            // Hours are not folded into days: 25 hours stays 25時間0分.
            Assert.Equal("25時間0分", CommonConstValue.convertTimeSpanToString(TimeSpan.FromHours(25)));
            // Minus thirty seconds is expected as minus one minute.
            Assert.Equal("-1分", CommonConstValue.convertTimeSpanToString(TimeSpan.FromSeconds(-30)));
        }

        [Fact]
        public void EncodeIsBase64OfTheTextInTheNamedEncoding()
        {
            // The encoder takes the encoding name in its constructor and turns the bytes of the
            // text in that encoding into Base64.
            Assert.Equal("44GC", new MyBase64str("UTF-8").Encode("あ"));
            Assert.Equal("PLACEHOLDER", new MyBase64str("UTF-8").Decode("PLACEHOLDER"));
        }
    }
}
