/*
 * Tests the settings Serializer on its own. A Display group round-trips through a temporary file,
 * a missing file yields null, and files holding objects outside the settings types are expected to
 * raise SerializationException. Each test that writes a file deletes it in finally, so a failed
 * assertion still leaves no file behind.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using KeyJnoteSettings;
using Xunit;

namespace Tests
{
  /// <summary>
  /// A serializable type from outside the settings namespace, written only to check that
  /// Deserializar refuses it.
  /// </summary>
  [Serializable]
  public class Foreign
  {
    public int Value;
  }

  public class SerializerTests
  {
    [Fact]
    public void DeserializarReadsBackWhatSerializarStored()
    {
      String path = Path.GetTempFileName();
      try
      {
        Display display = new Display { Transitions = new List<String> { "Fade" }, Font = "Sans", FontSize = 12 };
        Assert.True(Serializer.Serializar(display, path));

        Display read = (Display)Serializer.Deserializar(path);
        Assert.Equal(new List<String> { "Fade" }, read.Transitions);
        Assert.Equal("Sans", read.Font);
        Assert.Equal(12, read.FontSize);
      }
      finally
      {
        File.Delete(path);
      }
    }

    [Fact]
    public void DeserializarReturnsNullForAMissingFile()
    {
      Assert.Null(Serializer.Deserializar(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".conf")));
    }

    public static IEnumerable<object[]> RefusedObjects()
    {
      yield return new object[] { new Foreign { Value = 1 } };
      // The outer list is generic but its element type is Hashtable, so the refusal is expected to
      // reach element types and not stop at the outer type.
      yield return new object[] { new List<Hashtable> { new Hashtable() } };
    }

    [Theory]
    [MemberData(nameof(RefusedObjects))]
    public void DeserializarRefusesTypesOutsideTheAllowedSet(object obj)
    {
      String path = Path.GetTempFileName();
      try
      {
        using (FileStream stream = File.Create(path))
        {
          new BinaryFormatter().Serialize(stream, obj);
        }
        Assert.Throws<SerializationException>(() => Serializer.Deserializar(path));
      }
      finally
      {
        File.Delete(path);
      }
    }
  }
}
