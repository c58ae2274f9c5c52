/*
 * Checks that a default CommandLineOptions survives a DataContractSerializer write and read, and
 * pins how TrimmedItemsGenerator and its Enumerator split a ListArgument's text at commas and trim
 * each item. The generator reads the parent's current Text each time it is enumerated, so a later
 * change to Text changes the items it yields.
 */
using System.IO;
using System.Runtime.Serialization;
using Xunit;
using Enumerator = us.CommandLineOptions.TrimmedItemsGenerator.Enumerator;

namespace us {
  public class CommandLineOptionsTests {
    [Fact]
    public void OptionsSurviveDataContractRoundTrip() {
      var serializer = new DataContractSerializer(typeof(CommandLineOptions));
      var stream = new MemoryStream();
      serializer.WriteObject(stream, new CommandLineOptions());
      // Rewinds the stream so ReadObject starts at the first written byte.
      stream.Position = 0;
      Assert.IsType<CommandLineOptions>(serializer.ReadObject(stream));
    }

    [Fact]
    public void TrimmedItemsFollowTheText() {
      var parent = new ListArgument { Text = " a , b,c" };
      var items = new CommandLineOptions.TrimmedItemsGenerator(parent);
      Assert.Equal(new[] { "a", "b", "c" }, items);
      var enumerator = new Enumerator(parent);
      parent.Text = "";
      // Empty text still yields one empty item, not an empty sequence.
      Assert.Equal(new[] { "" }, items);
      enumerator.Reset();
      Assert.True(enumerator.MoveNext());
      Assert.Equal("", enumerator.Current);
    }

    [Fact]
    public void EnumeratorKeepsItsStatedRules() {
      var enumerator = new Enumerator(new ListArgument { Text = "a,b" });
      Assert.Null(enumerator.Current);
      var clone = (Enumerator)enumerator.Clone();
      enumerator.MoveNext();
      Assert.True(clone.MoveNext());
      Assert.Equal("b", clone.Current);
      Assert.False(enumerator.MoveNext());
      Assert.Equal("a", enumerator.Current);
    }
  }
}
