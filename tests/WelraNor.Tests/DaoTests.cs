/*
 * Tests the data-access objects against the shared database that DomainServices holds. One test
 * checks that a spectrum read back through its DAO keeps its probe parameters, its raw and
 * dark-subtracted data, and the pretreatment steps applied to it. Others check that deleting a
 * spectrum also removes its parameter and data rows, that the user-info upsert returns true on
 * both insert and update, and that asking for functions without a filter returns factory and
 * user-added ones alike.
 */
using Domain.Algorithm;
using Domain.DataAccess;
using Domain.Model;
using System;
using System.Linq;
using Xunit;

namespace WelraNor.Tests
{
    public class DaoTests
    {
        [Fact]
        public void SpectrumIsReadBackWithItsParametersDataAndPretreatSteps()
        {
            var spectrum = DomainServices.NewSpectrum(1, 4, 1, 4, 1);
            var service = DomainServices.SpectrumService();
            service.Smooth(new[] { spectrum }, YAxisUnit.DarkSubtracted, new SmoothCommand { Type = SmoothType.Boxcar, BoxcarWinSize = 3 });
            service.Normalize(new[] { spectrum }, YAxisUnit.DarkSubtracted);
            DomainServices.SpectrumDao().Add(spectrum);

            var read = DomainServices.SpectrumDao().Get(spectrum.SpectrumId);

            Assert.Equal(250, read.ProbeParameter.IntegrationTime);
            Assert.Equal(spectrum.SpectrumData.Raw, read.SpectrumData.Raw);
            Assert.Equal(spectrum.SpectrumData.ProcessedData.DarkSubtracted, read.SpectrumData.ProcessedData.DarkSubtracted);
            // Smooth ran first, yet it comes out first only after Reverse, so the pretreat list
            // holds the newest step at its head.
            Assert.Equal(new[] { "Smooth", "Normalize" }, read.SpectrumData.DarkSubtractedPretreat.Reverse().Select(x => x.Method.ToString()));
            // The last entry is the oldest step, the smooth, and its parameter records the boxcar
            // type and the window size of 3.
            Assert.Equal("Boxcar:3", read.SpectrumData.DarkSubtractedPretreat.Last().Param);
        }

        [Fact]
        public void DeleteTakesTheParametersAndTheDataAlong()
        {
            var spectrum = DomainServices.NewSpectrum(1, 2);
            var dao = DomainServices.SpectrumDao();
            dao.Add(spectrum);

            Assert.True(dao.Delete(new[] { spectrum.SpectrumId }));
            Assert.Null(dao.Get(spectrum.SpectrumId));
            // The parameter row is looked up by the spectrum id and the data row by the spectrum's
            // data id, so both rows must be gone.
            Assert.Null(new ProbeParameterDao(DomainServices.Db).Get(spectrum.SpectrumId));
            Assert.Null(new SpectrumDataDao(DomainServices.Db).Get(spectrum.SpectrumDataId));
            // A second delete of the same id returns false, so Delete tells whether any row was
            // removed.
            Assert.False(dao.Delete(spectrum.SpectrumId));
        }

        [Fact]
        public void UserInfoUpsertReportsSavedOnAnUpdateToo()
        {
            var dao = new UserInfoDao(DomainServices.Db, DomainServices.Logger);
            var user = dao.Get();
            // A fresh GUID as the phone number makes the read-back check fail if the update was
            // not written, whatever earlier runs left in the table.
            user.Phone = Guid.NewGuid().ToString();

            Assert.True(dao.Upsert(user));
            // The second call updates the row the first one wrote, and it must still return true.
            Assert.True(dao.Upsert(user));
            Assert.Equal(user.Phone, dao.Get().Phone);
        }

        [Fact]
        public void GetFunctionsWithoutQueryGivesEveryFunction()
        {
            var dao = new ProbeFunctionDao(DomainServices.Db);
            var factory = new ProbeFunction { Name = "factory", IsFactoryAdd = true };
            var own = new ProbeFunction { Name = "own" };
            dao.Add(factory);
            dao.Add(own);

            var all = dao.GetFunctions().Select(x => x.ProbeFunctionId).ToList();
            // With the filter, the factory-added function is left out while the user's own
            // function stays.
            var users = dao.GetFunctions(x => x.IsFactoryAdd == false).Select(x => x.ProbeFunctionId).ToList();

            Assert.Contains(factory.ProbeFunctionId, all);
            Assert.Contains(own.ProbeFunctionId, all);
            Assert.DoesNotContain(factory.ProbeFunctionId, users);
            Assert.Contains(own.ProbeFunctionId, users);
        }
    }
}
