// Stand-in for the Core binding's result codes: the ones that the stand-ins return.
namespace Teigha.Core {
  public enum OdResult {
    eOk,
    eInvalidInput,
    eNullPtr,
    eWrongObjectType,
    eFileNotFound,
    eCantOpenFile,
    eNotApplicable
  }
}
