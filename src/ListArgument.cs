/*
 * Holds the comma-separated text that the tests split into trimmed items.
 */
namespace us {
  public class ListArgument {
    public string Text { get; set; }
  }
}
