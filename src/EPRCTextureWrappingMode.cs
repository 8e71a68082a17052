/*
 * Names texture wrapping modes as integer codes in the PRC namespace; zero is Unknown, the enum's
 * default value.
 */
namespace Teigha.PRC {

public enum EPRCTextureWrappingMode {
  KEPRCTextureWrappingMode_Unknown = 0,
  KEPRCTextureWrappingMode_Repeat = 1,
  KEPRCTextureWrappingMode_ClampToBorder = 2,
  KEPRCTextureWrappingMode_Clamp = 3,
  KEPRCTextureWrappingMode_ClampToEdge = 4,
  KEPRCTextureWrappingMode_MirroredRepeat = 5
}

}
