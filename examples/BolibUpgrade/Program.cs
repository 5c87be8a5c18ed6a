// Sends a firmware image to the board's boot loader.
// Usage: BolibUpgrade <image.enc> <port>
using System;

Bolib.Bolib bolib = new Bolib.Bolib();
Bolib.Bolib.InitEnum init = bolib.Initialize(args[0], args[1]);
if (init != Bolib.Bolib.InitEnum.OK)
{
    Console.WriteLine(init);
    return;
}
bolib.OnProgress += (sender, e) => Console.WriteLine(e.Percent + "% " + e.Info);
bolib.StartUpgrade();
