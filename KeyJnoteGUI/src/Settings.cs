/*
 * Holds the four settings objects and keeps each one in its own file in the application startup
 * directory. The constructor fills every field with a fresh default instance, so a field keeps its
 * default when Load finds no file for it. Load replaces only the fields whose file exists, while
 * Save writes all four, both through the KeyJnoteSettings Serializer.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace KeyJnoteGUI
{
  /// <summary>
  /// Represents all the KeyJnoteGUI settings.
  /// </summary>
  public class Settings
  {
    #region Settings

    public KeyJnoteSettings.Input input;
    public KeyJnoteSettings.Output output;
    public KeyJnoteSettings.Page page;
    public KeyJnoteSettings.Display display;

    #endregion

    #region Paths

    /// <summary>
    /// Each path joins the startup directory and a file name with a backslash, so a startup path of
    /// C:\App gives C:\App\Input.conf.
    /// </summary>
    private readonly String INPUT_PATH = Application.StartupPath + @"\Input.conf";
    private readonly String OUTPUT_PATH = Application.StartupPath + @"\Output.conf";
    private readonly String PAGE_PATH = Application.StartupPath + @"\Page.conf";
    private readonly String DISPLAY_PATH = Application.StartupPath + @"\Display.conf";

    #endregion

    public Settings()
    {
      input = new KeyJnoteSettings.Input();
      output = new KeyJnoteSettings.Output();
      
      page = new KeyJnoteSettings.Page();

      display = new KeyJnoteSettings.Display();
    }
    
    /// <summary>
    /// Loads settings from the application startup directory.
    /// </summary>
    /// <returns>
    /// Always returns true.
    /// </returns>
    public bool Load()
    {
      if (File.Exists(INPUT_PATH))
      {
        // The cast requires the file to hold an Input object; any other stored type throws here,
        // before the later files are read.
        input = (KeyJnoteSettings.Input)KeyJnoteSettings.Serializer.Deserializar(INPUT_PATH);
      }
      
      if (File.Exists(OUTPUT_PATH))
      {
        output = (KeyJnoteSettings.Output)KeyJnoteSettings.Serializer.Deserializar(OUTPUT_PATH);
      }

      if (File.Exists(PAGE_PATH))
      {
        page = (KeyJnoteSettings.Page)KeyJnoteSettings.Serializer.Deserializar(PAGE_PATH);
      }

      if (File.Exists(DISPLAY_PATH))
      {
        display = (KeyJnoteSettings.Display)KeyJnoteSettings.Serializer.Deserializar(DISPLAY_PATH);
      }

      // The result does not report whether any file existed or was read.
      return true;
    }

    /// <summary>
    /// Stores settings within the application startup directory.
    /// </summary>
    /// <returns>
    /// Always returns true.
    /// </returns>
    public bool Save()
    {
      // All four files are written on each call, in the same order Load reads them.
      KeyJnoteSettings.Serializer.Serializar(input, INPUT_PATH);
      KeyJnoteSettings.Serializer.Serializar(output, OUTPUT_PATH);
      KeyJnoteSettings.Serializer.Serializar(page, PAGE_PATH);
      KeyJnoteSettings.Serializer.Serializar(display, DISPLAY_PATH);

      return true;
    }
  }
}
