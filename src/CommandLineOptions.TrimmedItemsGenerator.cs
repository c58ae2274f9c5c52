/*
 * Yields the comma-separated pieces of a ListArgument's Text, each trimmed of surrounding
 * whitespace. Text is read when an enumerator is created or reset, so each GetEnumerator call sees
 * the parent's current text.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang;
using Boo.Lang.Useful.CommandLine;

namespace us {
  public partial class CommandLineOptions : AbstractCommandLine {
    [Serializable()]
    internal sealed partial class TrimmedItemsGenerator : GenericGenerator<string> {
      private ListArgument _parent;
      public TrimmedItemsGenerator(ListArgument parent) {
        _parent = parent;
      }
      public override IEnumerator<string> GetEnumerator() {
        return new Enumerator(_parent);
      }
      [Serializable()]
      internal class Enumerator : IEnumerator<string>, ICloneable, IDisposable {
        private ListArgument _parent;
        private IEnumerator<string> _enumerator;
        private string _current;

        public Enumerator(ListArgument parent) {
          _parent = parent;
          Reset();
        }
        public virtual void Reset() {
          // Split keeps empty pieces, so "a,,b" gives "a", "", "b", and an empty Text gives one
          // empty string.
          _enumerator = ((IEnumerable<string>)_parent.Text.Split(',')).GetEnumerator();
        }
        object System.Collections.IEnumerator.Current { get { return _current; } }
        /// <summary>
        /// Null until the first successful MoveNext; once the pieces run out it keeps the last
        /// item.
        /// </summary>
        public virtual string Current { get { return _current; } }
        public virtual bool MoveNext() {
          if (_enumerator.MoveNext()) {
            // Each piece is trimmed only when it is reached, so " x , y" yields "x" then "y".
            _current = _enumerator.Current.Trim();
            return true;
          } else {
            return false;
          }
        }
        public virtual object Clone() {
          return this.MemberwiseClone();
        }
        public virtual void Dispose() {
          _enumerator.Dispose();
        }
      }
    }
  }
}
