// Stand-in for VBA's type library, which is not this project's and no registry serves:
// only the type that NorvoRa names, with no members, since none is called.
namespace VBA {
  public interface ErrObject {
  }
}
