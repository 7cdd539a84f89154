using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using Obsalin;

// The example start: binds a seller profile when given its JSON file, then opens the settings
// dialog for a new session and prints what the session holds once it closes.
static class Program
{
    [STAThread]
    static void Main(string[] args)
    {
        if (args.Length > 0)
        {
            ElclasificadoComUserData seller = JsonConvert.DeserializeObject<ElclasificadoComUser>(File.ReadAllText(args[0])).data;
            Console.WriteLine($"Seller {seller.id}: {seller.name}, phone {seller.phone}, {seller.images.Length} images, first {seller.images.FirstOrDefault()?.url}, showroom in {seller.showroom_address?.city}");
        }

        AppSession session = new AppSession("elclasificado", "elclasificado.com", new AppSettings());
        Console.WriteLine($"Dialog: {new FrmElclasificadoComSetting(session).ShowDialog()}");
        foreach (var property in typeof(AppSettings).GetProperties())
        {
            Console.WriteLine($"{property.Name}: {property.GetValue(session.Cfg)}");
        }
        Console.WriteLine($"LastUpdate: {session.LastUpdate}");
    }
}
