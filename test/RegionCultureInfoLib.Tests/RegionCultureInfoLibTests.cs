/*
 * Runs end-to-end checks against the whole web host through WebApplicationFactory<Program>. Most
 * tests send HTTP GETs to the api/countryregion routes and deserialize the JSON into the entity
 * types. They pin down behavior that the shown services only forward: sorting and uniqueness of
 * countries and currencies, lookup by region or culture name, a 204 for an unknown time zone, and
 * round-tripping of every date and time format. Two tests skip HTTP and read the host's service
 * container directly to check the MongoDB context registration and the localization,
 * exception-mapping and unit-of-work options.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Json;
using System.Threading.Tasks;
using Localization.Resources.AbpUi;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using MongoDB.Bson;
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Uow;
using Volo.Abp.Validation.Localization;
using Xunit;
using ZENVELIX.Common.RegionCultureInfo.Domain.Shared.Localization;
using ZENVELIX.Common.RegionCultureInfo.MongoDB.DbContext;
using ZENVELIX.Common.RegionCultures;

namespace ZENVELIX.Common.RegionCultureInfo.Tests;

/// <summary>
/// IClassFixture shares one factory, and so one running host, across all tests in the class.
/// </summary>
public class RegionCultureInfoLibTests : IClassFixture<WebApplicationFactory<Program>>
{
    private readonly WebApplicationFactory<Program> _factory;
    /// <summary>
    /// The constructor runs before every test, so each test gets a fresh client on the shared host.
    /// </summary>
    private readonly HttpClient _client;

    public RegionCultureInfoLibTests(WebApplicationFactory<Program> factory)
    {
        _factory = factory;
        _client = factory.CreateClient();
    }

    /// <summary>
    /// GetFromJsonAsync throws on a non-success status, so tests that expect a failure use
    /// AssertFails or GetAsync instead.
    /// </summary>
    private Task<T> Get<T>(string path) => _client.GetFromJsonAsync<T>("api/countryregion/" + path);

    /// <summary>
    /// Only the status class is checked, so any non-2xx response, a 400 or a 500 alike, passes.
    /// </summary>
    private async Task AssertFails(string path) =>
        Assert.False((await _client.GetAsync("api/countryregion/" + path)).IsSuccessStatusCode);

    [Fact]
    public async Task MasterData_HoldsAllSixLists()
    {
        var master = await Get<RegionCultureMasterEntity>("getregionculturemasterdata");
        Assert.NotEmpty(master.RegionList);
        Assert.NotEmpty(master.CurrencyList);
        Assert.NotEmpty(master.DateFormatList);
        Assert.NotEmpty(master.TimeFormatList);
        Assert.NotEmpty(master.LanguageList);
        Assert.NotEmpty(master.TimeZonesList);
    }

    [Fact]
    public async Task Countries_OnePerRegionOrderedByNameWithDialCodes()
    {
        var countries = await Get<List<CountryRegionEntity>>("getallcountries");
        var names = countries.Select(c => c.Name).ToList();
        // Equal counts before and after Distinct mean no region name repeats.
        Assert.Equal(names.Distinct().Count(), names.Count);
        // Comparing with a sorted copy proves the list already arrives ordered by Name under the
        // default string comparer.
        Assert.Equal(names.OrderBy(n => n), names);
        // An empty name fails too, since All is true for an empty string.
        Assert.DoesNotContain(names, n => n.All(char.IsDigit));
        // The country name is the failure message, so the offending entry shows; a dial code such
        // as "+44" passes.
        Assert.All(countries, c => Assert.True(c.DialCode.Length > 1, c.Name));
    }

    [Fact]
    public async Task CountryInfo_ByRegionOrCultureName_RejectsDigits()
    {
        var gb = await Get<CountryRegionEntity>("getcountryinfo?name=GB");
        Assert.Equal(("United Kingdom", "+44"), (gb.EnglishName, gb.DialCode));
        // A culture name resolves to its region: fr-CA gives CA.
        Assert.Equal("CA", (await Get<CountryRegionEntity>("getcountryinfo?name=fr-CA")).Name);
        await AssertFails("getcountryinfo?name=123");
    }

    [Fact]
    public async Task Currencies_OnePerIsoSymbolOrderedByName()
    {
        var currencies = await Get<List<CurrencyEntity>>("getallcurrencies");
        // Exactly one euro entry, even though many regions use that currency.
        Assert.Single(currencies, c => c.CurrencyISOSymbol == "EUR");
        Assert.Equal(currencies.Count, currencies.Select(c => c.CurrencyISOSymbol).Distinct().Count());
        Assert.Equal(currencies.OrderBy(c => c.CurrencyName).Select(c => c.CurrencyName), currencies.Select(c => c.CurrencyName));
    }

    [Fact]
    public async Task TimeZones_AllAndById_UnknownIdGivesNoContent()
    {
        // The count must equal the host machine's own zone list, so the endpoint may neither
        // filter nor merge zones.
        Assert.Equal(TimeZoneInfo.GetSystemTimeZones().Count, (await Get<List<TimeZonesEntity>>("getalltimezones")).Count);
        var london = await Get<TimeZonesEntity>("gettimezonebyid?id=Europe/London");
        // BaseUtcOffset ignores daylight saving time, so London's is zero.
        Assert.Equal(("Europe/London", TimeSpan.Zero), (london.Id, london.BaseUtcOffset));
        // GetAsync is used because a 204 has no body for GetFromJsonAsync to read.
        Assert.Equal(HttpStatusCode.NoContent, (await _client.GetAsync("api/countryregion/gettimezonebyid?id=Nowhere/Unknown")).StatusCode);
    }

    [Fact]
    public async Task LanguagesAndFormats_HoldUsableEntries()
    {
        Assert.Contains(await Get<List<LanguageEntity>>("getalllanguages"), l => l.Name == "en" && l.EnglishName == "English");
        var moment = new DateTime(2026, 12, 13, 18, 5, 0);
        // Each format writes the date and reads it back in the invariant culture, so a format that
        // dropped the year or the month would fail the comparison.
        Assert.All(await Get<List<DateFormatEntity>>("getdateformats"), f => Assert.Equal(moment.Date,
            DateTime.ParseExact(moment.ToString(f.Format, CultureInfo.InvariantCulture), f.Format, CultureInfo.InvariantCulture)));
        // A 12-hour format without tt would fail: 18:05 written as hh:mm alone reads back as
        // 06:05.
        Assert.All(await Get<List<TimeFormatEntity>>("gettimeformats"), f => Assert.Equal(moment.TimeOfDay,
            DateTime.ParseExact(moment.ToString(f.Format, CultureInfo.InvariantCulture), f.Format, CultureInfo.InvariantCulture).TimeOfDay));
    }

    [Fact]
    public void MongoDbContext_LeavesNullMembersOutOfDocuments()
    {
        Assert.NotNull(_factory.Services.GetRequiredService<IZWMongoDbContext>());
        // EnglishName stays null here; the MongoDB driver writes null members as BsonNull by
        // default, so its absence shows that other serialization settings are in effect.
        var document = new CountryRegionEntity { Name = "GB" }.ToBsonDocument();
        Assert.True(document.Contains("Name"));
        Assert.False(document.Contains("EnglishName"));
    }

    [Fact]
    public void HostModules_ConfigureLocalizationExceptionsAndUnitOfWork()
    {
        // Get looks the resource up by type, so it fails if the host never added it.
        var resource = _factory.Services.GetRequiredService<IOptions<AbpLocalizationOptions>>().Value.Resources.Get<RegionCultureLibResource>();
        Assert.Equal(("RegionCultureLib", "en"), (resource.ResourceName, resource.DefaultCultureName));
        // Assert.Equal compares the two sequences element by element, so the order of the base
        // types matters.
        Assert.Equal(new[] { typeof(AbpValidationResource), typeof(AbpUiResource) }, resource.BaseResourceTypes);
        Assert.Equal(typeof(RegionCultureLibResource), _factory.Services
            .GetRequiredService<IOptions<AbpExceptionLocalizationOptions>>().Value.ErrorCodeNamespaceMappings["ZENVELIX"]);
        // Auto is the enum's first member and so its default value; this passes only if the host
        // sets Disabled explicitly.
        Assert.Equal(UnitOfWorkTransactionBehavior.Disabled,
            _factory.Services.GetRequiredService<IOptions<AbpUnitOfWorkDefaultOptions>>().Value.TransactionBehavior);
    }
}
