// Stand-in for the Boo.Lang and Boo.Lang.Useful libraries, which no registry serves: only what us uses.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Boo.Lang {
  public abstract class GenericGenerator<T> : IEnumerable<T> {
    public abstract IEnumerator<T> GetEnumerator();
    IEnumerator IEnumerable.GetEnumerator() {
      return GetEnumerator();
    }
  }
}

namespace Boo.Lang.Useful.CommandLine {
  [Serializable()]
  public abstract class AbstractCommandLine {
  }
}
