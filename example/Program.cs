// The host's part of a start on a phone: what Android and the head's MainActivity do, then what the main page shows.
using System;
using Xamarin.Forms;

Forms.Init(typeof(VelnoTra.Droid.Resource).Assembly);
Com.Evletro.Common.Http.HttpRequest.Handler = new EfaServer.EfaTripServer("efa.vrr.de", HandyTicket.HandyTicketServer.Instance);
var app = new VelnoTra.App();
app.SendStart();

var page = app.MainPage;
var primary = (Color)app.Resources["PrimaryColor"];
Console.WriteLine($"VelnoTra started on {Device.RuntimePlatform}");
Console.WriteLine($"main page: {page.GetType().FullName}, title \"{page.Title}\", {page.Navigation.NavigationStack.Count} pages pushed");
Console.WriteLine($"primary colour: #{(int)(primary.R * 255):x2}{(int)(primary.G * 255):x2}{(int)(primary.B * 255):x2}");
return 0;
