/*
 * Two orientation codes; the enum's default zero value is kOpposite, not kSame.
 */
namespace Teigha.PRC {

public enum Orientation {
  kOpposite = 0,
  kSame = 1
}

}
