/*
 * These tests cover two library pieces: a typed table saved to one XML file, and the theme switch.
 * Rows written by one XMLDataTable are read back by a second table that opens the same file, and
 * rows are found by the text of their DateTime key. A table keeps its rows in memory until Load is
 * called again. SetTheme changes static LHSTheme values, including the images, colours and
 * ThemeType.
 */
using System;
using System.Drawing;
using FenriVo.DataFiles;
using FenriVo.Theme;
using Xunit;

namespace FTF.Tests
{
    public class LibraryTests
    {
        [Fact]
        public void XMLDataTable_keeps_typed_rows_in_one_xml_file()
        {
            using (TempFolder dir = new TempFolder())
            {
                string file = System.IO.Path.Combine(dir.Path, "keys", "KeyDetail.xml");
                DateTime first = new DateTime(2020, 1, 2, 3, 4, 5), second = first.AddDays(1);
                XMLDataTable<KeyDetailRow> table = new XMLDataTable<KeyDetailRow>();
                // Init is given the "keys" folder and the file path. The test never creates that
                // folder itself.
                table.Init(System.IO.Path.GetDirectoryName(file), file);
                table.AddRow(new KeyDetailRow { PK = first, KeySent = "k1", LicUserName = "ann" }, true, true);
                table.AddRow(new KeyDetailRow { PK = second, KeySent = "k2", LicUserName = "bob" }, true, true);

                // A second table on the same file only sees the two rows if AddRow wrote them to
                // disk.
                XMLDataTable<KeyDetailRow> reread = new XMLDataTable<KeyDetailRow>();
                reread.Init(System.IO.Path.GetDirectoryName(file), file);
                // Keys are looked up by the PK's ToString text, so the second row is found as
                // "bob".
                Assert.Equal("bob", reread.Find(second.ToString(), true).LicUserName);
                Assert.Equal(0, reread.FindIndex(first.ToString(), false));
                Assert.Null(reread.Find("no such key", false));

                // The delete goes through the other table, so table still holds both rows until
                // Load rereads the file.
                reread.Delete(first.ToString(), true, false);
                table.Load();
                Assert.Single(table.Rows);
                Assert.Equal(-1, table.FindIndex(first.ToString(), false));

                // DeleteFile returns true and removes the file. A later Load of the missing file
                // gives an empty table rather than an exception.
                Assert.True(table.DeleteFile());
                Assert.False(System.IO.File.Exists(file));
                table.Load();
                Assert.Empty(table.Rows);

                // A file that cannot be read gives no rows instead of a load that never returns.
                System.IO.File.WriteAllText(file, "not xml");
                // Load runs on a background thread so a hang shows up as Join returning false
                // after 10 seconds. Because the thread is a background thread, a stuck load does
                // not keep the test process alive.
                System.Threading.Thread load = new System.Threading.Thread(table.Load) { IsBackground = true };
                load.Start();
                Assert.True(load.Join(10000));
                Assert.Empty(table.Rows);
            }
        }

        [Fact]
        public void SetTheme_gives_blue_for_0_and_gray_for_1()
        {
            LHSTheme.SetTheme(0);
            Assert.Equal(ThemeTypes.Blue, LHSTheme.ThemeType);
            Assert.Equal(Color.FromArgb(43, 59, 82), LHSTheme.MainScreenBackground);
            Assert.NotNull(LHSTheme.HeaderBackgroundImage);
            Assert.NotNull(LHSTheme.MessageBoxLHSImage);
            Image blueButton = LHSTheme.MenuButtonBackground;

            LHSTheme.SetTheme(1);
            Assert.Equal(ThemeTypes.Gray, LHSTheme.ThemeType);
            Assert.Equal(Color.Black, LHSTheme.MainScreenBackground);
            Assert.NotNull(LHSTheme.MenuButtonBackground);
            Assert.NotSame(blueButton, LHSTheme.MenuButtonBackground);
            // Gray also changes colours that are not asserted for blue, such as the message box
            // divider.
            Assert.Equal(Color.FromArgb(171, 171, 171), LHSTheme.MessageBoxDividerBackgroundColor);
        }
    }
}
