/*
 * Checks two things. The first is that a session keeps the exact lists given to SetData and stamps
 * LastUpdate. The second is that a seller profile binds from seller.json, which must be beside the
 * test assembly.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;
using Obsalin;
using Xunit;

public class ModelTests
{
    [Fact]
    public void SetData_TakesTheListsByReferenceAndStamps()
    {
        AppSession session = new AppSession("elclasificado", "elclasificado.com", new AppSettings());
        List<Lead> results = new List<Lead>();
        List<Log> logs = new List<Log>();
        DateTime before = DateTime.UtcNow;

        session.SetData(results, logs);
        // The lead is added after the call and still shows in Results, which proves the session
        // holds the caller's list and not a copy.
        results.Add(new Lead());

        Assert.Same(results, session.Results);
        Assert.Same(logs, session.Logs);
        Assert.Single(session.Results);
        // This check uses UTC, so the stamp is expected in UTC here.
        Assert.InRange(session.LastUpdate, before, DateTime.UtcNow);
    }

    [Fact]
    public void SellerProfile_BindsFromTheSitesJson()
    {
        ElclasificadoComUserData seller = JsonConvert.DeserializeObject<ElclasificadoComUser>(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seller.json"))).data;

        Assert.Equal(48213, seller.id);
        Assert.Equal("Autos Rivera", seller.name);
        Assert.True(seller.has_phone);
        Assert.Equal(2, seller.images.Length);
        // The image id is a long literal, so it must bind to a 64-bit id.
        Assert.Equal(9000000002L, seller.images[1].id);
        Assert.Equal("https://example.com/img/48213-1.jpg", seller.images[0].url);
        Assert.Equal("33125", seller.showroom_address.Pincode);
        Assert.Equal("Miami", seller.showroom_address.city);
    }
}
