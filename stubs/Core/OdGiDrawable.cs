// Stand-in for the Core binding's drawable: an RX object of a drawable type, which a caller can
// create and mark as a solid.
namespace Teigha.Core {
  using System;
  using System.Runtime.InteropServices;

  public class OdGiDrawable : OdRxObject {
    public OdGiDrawable(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    public static OdGiDrawable createObject() {
      return (OdGiDrawable)Helpers.odrxCreateObjectInternalUniversal(typeof(OdGiDrawable), CorePINVOKE.OdGiDrawable_createObject(), true);
    }

    public virtual DrawableType drawableType() {
      return (DrawableType)CorePINVOKE.OdGiDrawable_drawableType(getCPtr(this));
    }

    public bool isSolid {
      get { return CorePINVOKE.OdGiDrawable_isSolid(getCPtr(this)); }
      set { CorePINVOKE.OdGiDrawable_setSolid(getCPtr(this), value); }
    }

    public enum DrawableType {
      kGeometry,
      kDistantLight,
      kPointLight,
      kSpotLight
    }
  }
}
