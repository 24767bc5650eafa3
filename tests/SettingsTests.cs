/*
 * Tests Settings.Save and Load against the real files in the application's startup folder. Each
 * test first writes files through SavedSettings or Serializar, then checks what Load does with
 * them: a full round trip, a missing group file, a file another reader holds open, and a file
 * holding the wrong group.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using KeyJnoteSettings;
using Xunit;

namespace Tests
{
  /// <summary>
  /// All Settings tests share the four files in the startup folder, so they stay in this one class.
  /// </summary>
  public class SettingsTests : IDisposable
  {
    /// <summary>
    /// The order is Input, Output, Page, Display, and the tests index into it, so paths[2] is the
    /// Page file.
    /// </summary>
    private readonly String[] paths =
    {
      Application.StartupPath + @"\Input.conf", Application.StartupPath + @"\Output.conf",
      Application.StartupPath + @"\Page.conf", Application.StartupPath + @"\Display.conf"
    };

    /// <summary>
    /// xUnit creates a new instance for each test and calls Dispose after it, so clearing here as
    /// well means each test starts with no files, even after an aborted run.
    /// </summary>
    public SettingsTests() { Dispose(); }

    public void Dispose()
    {
      foreach (String path in paths) File.Delete(path);
    }

    /// <summary>
    /// Sets one non-default field in every group, so each loaded group can be told apart from its
    /// default.
    /// </summary>
    private static KeyJnoteGUI.Settings SavedSettings()
    {
      KeyJnoteGUI.Settings settings = new KeyJnoteGUI.Settings();
      settings.input.Rotate = 90;
      settings.output.Geometry = new SGeometry { Width = 1024, Height = 768 };
      settings.page.Pages = new SPages { A = 2, B = 9 };
      settings.display.Transitions = new List<String> { "Crossfade", "WipeLeft" };
      Assert.True(settings.Save());
      return settings;
    }

    [Fact]
    public void SaveWritesEachGroupToItsFileAndLoadReadsThemBack()
    {
      SavedSettings();
      Assert.IsType<Input>(Serializer.Deserializar(paths[0]));
      Assert.IsType<Output>(Serializer.Deserializar(paths[1]));
      Assert.IsType<Page>(Serializer.Deserializar(paths[2]));
      Assert.IsType<Display>(Serializer.Deserializar(paths[3]));

      KeyJnoteGUI.Settings loaded = new KeyJnoteGUI.Settings();
      Assert.True(loaded.Load());
      Assert.Equal(90, loaded.input.Rotate);
      Assert.Equal(768, loaded.output.Geometry.Height);
      Assert.Equal(9, loaded.page.Pages.B);
      Assert.Equal(new List<String> { "Crossfade", "WipeLeft" }, loaded.display.Transitions);
    }

    [Fact]
    public void LoadKeepsTheDefaultOfAGroupWhoseFileIsMissing()
    {
      SavedSettings();
      File.Delete(paths[2]);

      KeyJnoteGUI.Settings loaded = new KeyJnoteGUI.Settings();
      loaded.Load();
      // Zero is the default, and Rotate still being 90 shows that the other groups load on their
      // own.
      Assert.Equal(0, loaded.page.Pages.B);
      Assert.Equal(90, loaded.input.Rotate);
    }

    [Fact]
    public void LoadReadsAFileThatAnotherReaderHoldsOpen()
    {
      SavedSettings();
      using (new FileStream(paths[0], FileMode.Open, FileAccess.Read, FileShare.Read))
      {
        KeyJnoteGUI.Settings loaded = new KeyJnoteGUI.Settings();
        loaded.Load();
        Assert.Equal(90, loaded.input.Rotate);
      }
    }

    [Fact]
    public void LoadThrowsWhenAFileHoldsAnotherGroup()
    {
      // Only the Page file exists, and it holds an Input, so Load is expected to cast the read
      // object rather than skip it.
      Serializer.Serializar(new Input(), paths[2]);
      Assert.Throws<InvalidCastException>(() => new KeyJnoteGUI.Settings().Load());
    }
  }
}
