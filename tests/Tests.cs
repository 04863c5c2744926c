using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;

static class Tests
{
    static void Main()
    {
        // Steps "key page cover": a key down for one poll, then the page and cover it leaves.
        var form = new KeyboardNavigator(Enumerable.Repeat(new Bitmap(1, 1), 8));
        var steps = new[] { "Left 0 -1", "KP_2 0 1", "Right 1 1", "Left 0 1", "Right 1 1", "3 1 1", "Right 1 1" };
        foreach (var step in steps)
        {
            var key = step.Split()[0];
            Process.Start("xdotool", "keydown " + key).WaitForExit();
            form.KeyboardTimer_Tick(null, null);
            Process.Start("xdotool", "keyup " + key).WaitForExit();
            if ($"{key} {form.resultsView.Page} {form.resultsView.CheckedIndex}" != step)
                throw new Exception("failed: " + step);
        }
        Console.WriteLine(steps.Length + " passed, 0 failed");
    }
}
