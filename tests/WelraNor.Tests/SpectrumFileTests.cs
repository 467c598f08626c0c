/*
 * Writes spectrum text files in several layouts into a temporary directory and opens them through
 * the file service, checking the axis, raw and dark-subtracted series it reads. xUnit creates a
 * new instance for each test, so each test gets its own directory from the constructor, and
 * Dispose deletes it.
 */
using Domain.Model;
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace WelraNor.Tests
{
    public class SpectrumFileTests : IDisposable
    {
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "welranor-files-" + Guid.NewGuid().ToString("N"));

        public SpectrumFileTests()
        {
            Directory.CreateDirectory(_dir);
        }

        public void Dispose()
        {
            Directory.Delete(_dir, true);
        }

        /// <summary>
        /// Every layout holds the axis 100–102 and raw 5, 7, 9. shown is the second value of the
        /// series on display: the processed series if one was read, otherwise the plain one. The
        /// two-column file gives 7, its own intensity; the others give their fifth or
        /// dark-subtracted column.
        /// </summary>
        [Theory]
        [InlineData("two.txt", "100\t5\n101\t7\n102\t9", 7)]
        [InlineData("five.txt", "wave number\tdark\traw\tx\tprocessed\n100\t1\t5\t0\t4\n101\t2\t7\t0\t5\n102\t1\t9\t0\t8", 5)]
        [InlineData("semicolon.txt", "Pixel Num;3\nPixel;Raman Shift;Raw;Dark;Dark Subtracted\n1;100;5;1;4\n2;101;7;2;5\n3;102;9;1;8", 5)]
        [InlineData("comma.csv", "Pixel Num,3\nPixel,Raman Shift,Raw,Dark,Dark Subtracted\n1,100,5,1,4\n2,101,7,2,5\n3,102,9,1,8", 5)]
        public void EachFormatOpens(string name, string content, double shown)
        {
            var path = Path.Combine(_dir, name);
            File.WriteAllText(path, content);

            var data = DomainServices.FileService().Open(new[] { path }).Single().SpectrumData;

            Assert.Equal(new[] { 100.0, 101, 102 }, data.RamanShift);
            Assert.Equal(new[] { 5.0, 7, 9 }, data.Raw);
            Assert.Equal(shown, (data.IsProcessed ? data.ProcessedData.DarkSubtracted : data.DarkSubtracted)[1]);
        }

        [Fact]
        public void ProcessedSpectrumSavedAsTxtAndCsvOpensAgain()
        {
            // The processed column stops one row short, so both saved files leave a fifth field empty.
            var path = Path.Combine(_dir, "processed.txt");
            File.WriteAllText(path, "Pixel Num;3\nPretreat;0_Smooth_boxcar:3\nPixel;Raman Shift;Raw;Dark;Dark Subtracted\n1;100;5;1;4\n2;101;7;2;5\n3;102;9;1;");
            var files = DomainServices.FileService();
            var id = files.Open(new[] { path }).Single().SpectrumId;
            // The spectrum is fetched from the repository by id, so Normalize works on the stored
            // object that Save writes out.
            var spectrum = DomainServices.Repository().Get(id);
            // Only the first two dark-subtracted values, 4 and 5, are present; normalizing by the
            // maximum 5 gives 0.8 and 1.0, which is what both files must give back.
            DomainServices.SpectrumService().Normalize(new[] { spectrum }, YAxisUnit.DarkSubtracted);

            var saved = files.Save(new[] { "txt", "csv" }.Select(ext => new SaveFileParam { Directory = _dir, FileName = "saved", FileExt = ext, SpectrumId = id }).ToList());
            var reopened = files.Open(new[] { "saved.txt", "saved.csv" }.Select(f => Path.Combine(_dir, f)).ToList()).ToList();

            Assert.True(saved.Item1, saved.Item2);
            Assert.Equal(2, reopened.Count);
            foreach (var data in reopened.Select(x => x.SpectrumData))
            {
                Assert.Equal(new[] { 5.0, 7, 9 }, data.Raw);
                Assert.Equal(new[] { 0.8, 1.0 }, data.ProcessedData.DarkSubtracted);
                // The pretreat list is kept newest first, so reversing it gives Smooth from the
                // file header, then Normalize.
                Assert.Equal(new[] { "Smooth", "Normalize" }, data.DarkSubtractedPretreat.Reverse().Select(x => x.Method.ToString()));
            }
        }
    }
}
