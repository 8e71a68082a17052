/*
 * Names view types as integer codes; zero is kDefault, followed by six fixed directions.
 */
namespace Teigha.PRC {

public enum ViewType {
  kDefault = 0,
  kFront = 1,
  kBack = 2,
  kTop = 3,
  kBottom = 4,
  kRight = 5,
  kLeft = 6
}

}
