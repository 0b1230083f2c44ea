// Stand-in for the ad networks' SDKs, which are not rebuilt here: a cached ad loads at once and
// plays to its end when shown. One instance is one network.
using System;
using System.Collections.Generic;

public class AdNetwork(string name)
{
    private Dictionary<string, bool> loaded = new Dictionary<string, bool>();

    public event Action<bool> adFinished;

    public void start(params string[] ids)
    {
        Console.WriteLine(name + " started: " + string.Join(", ", ids));
    }

    public void cache(string ad, bool again)
    {
        loaded[ad] = again;
    }

    public bool isAvailable(string ad)
    {
        return loaded.ContainsKey(ad);
    }

    public void show(string ad)
    {
        if (!loaded.TryGetValue(ad, out bool again))
        {
            return;
        }
        if (!again)
        {
            loaded.Remove(ad);
        }
        Console.WriteLine(name + " shows " + ad);
        adFinished?.Invoke(true);
    }

    public void hide(string ad)
    {
        Console.WriteLine(name + " hides " + ad);
    }
}
