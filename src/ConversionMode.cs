/*
 * Declares ConversionMode as an enum with no named members.
 */
namespace Teigha.PRC {

public enum ConversionMode {
}

}
