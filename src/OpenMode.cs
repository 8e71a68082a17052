/*
 * Names open modes as integer codes; the default zero is kForRead, while kNotOpen is -1.
 */
namespace Teigha.PRC {

public enum OpenMode {
  kNotOpen = -1,
  kForRead = 0,
  kForWrite = 1,
  kForNotify = 2
}

}
