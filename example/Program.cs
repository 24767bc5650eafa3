/*
 * Loads the four setting groups, prints each group's fields on one line, then changes some fields
 * and saves them. On a first run there are no files, and the tests expect Load to keep the
 * defaults then, so the first printout shows defaults.
 */
using System;
using System.Collections.Generic;

namespace Example
{
  /// <summary>
  /// Plays the windows' part: loads the settings, prints them, changes a few and saves them, so a
  /// second run prints what the first saved.
  /// </summary>
  public static class Program
  {
    public static void Main()
    {
      KeyJnoteGUI.Settings settings = new KeyJnoteGUI.Settings();
      settings.Load();

      Console.WriteLine("Input: Rotate={0} Scale={1} SuperSample={2} Poll={3}", settings.input.Rotate,
        settings.input.Scale, settings.input.SuperSample, settings.input.Poll);
      Console.WriteLine("Output: NotFullScreen={0} Geometry={1}x{2} Aspect={3}:{4} Gamma={5}/{6}",
        settings.output.NotFullScreen, settings.output.Geometry.Width, settings.output.Geometry.Height,
        settings.output.Aspect.X, settings.output.Aspect.Y, settings.output.Gamma.G, settings.output.Gamma.BL);
      Console.WriteLine("Page: InitialPage={0} Pages={1}-{2} Wrap={3} Auto={4}", settings.page.InitialPage,
        settings.page.Pages.A, settings.page.Pages.B, settings.page.Wrap, settings.page.Auto);
      // Transitions may be null, so a marker is printed instead of passing null to String.Join.
      Console.WriteLine("Display: Transitions={0} Font={1} FontSize={2} Cursor={3} Layout={4}",
        settings.display.Transitions == null ? "(none)" : String.Join(",", settings.display.Transitions),
        settings.display.Font, settings.display.FontSize, settings.display.Cursor, settings.display.Layout);

      // Only these fields change; every other field is saved with the value Load gave it.
      settings.input.Rotate = 90;
      settings.input.Scale = true;
      settings.output.Geometry = new KeyJnoteSettings.SGeometry { Width = 1024, Height = 768 };
      settings.page.InitialPage = 3;
      // Pages holds a range as A and B, which the line above prints as A-B, so here it prints
      // 1-12.
      settings.page.Pages = new KeyJnoteSettings.SPages { A = 1, B = 12 };
      settings.display.Transitions = new List<String> { "Crossfade", "WipeLeft" };
      settings.display.Font = "Sans";
      settings.display.FontSize = 14;
      settings.Save();
      Console.WriteLine("Saved.");
    }
  }
}
