// Stand-in for the map control's type library SuperMapLib: the OCX and its interop assembly
// cannot be had here, and Mono has no COM. It holds only the types that AxSuperMapLib uses.
// On Windows the interop assembly that aximp makes from the OCX replaces this assembly.
namespace SuperMapLib
{
	using System.Runtime.InteropServices;

	/// <summary>
	/// The control's event interface: the control reaches the event sink only through it.
	/// </summary>
	public interface _DSuperMapEvents
	{
		void ReadyStateChange();
		void MouseDown(short button, short shift, int x, int y);
		void MouseMove(short button, short shift, int x, int y);
		void MouseUp(short button, short shift, int x, int y);
		void Click();
		void DblClick();
		void KeyDown(ref short keyCode, short shift);
		void KeyPress(ref short keyAscii);
		void KeyUp(ref short keyCode, short shift);
		void GeometrySelected(int nSelectedGeometryCount);
		void AfterMapDraw(int hdc);
		void BeforeMapDraw(int hdc);
		void Tracking(double x, double y, double dCurrentLength, double dCurrentAngle, double dTotalLength, double dTotalArea, int nButtonClicked);
		void Tracked();
		void ActionChanged(int oldAction);
		void BeforeLayerDraw(int nIndex, ref bool bCancel, int hdc);
		void DrawingCanceled(seAction cancelAction, int nIndex);
		void AfterLayerDraw(int nIndex, int hdc);
		void BeforeTrackingLayerDraw(ref bool bCancel, int hdc);
		void AfterTrackingLayerDraw(int hdc);
		void BeforeGeometryDeleted(ref bool bCancel, int nGeometryID);
		void AfterGeometryModified(int nGeometryID);
		void AfterGeometryAdded(int nGeometryID);
		void BeforeGeometryModified(ref bool bCancel, int nGeometryID);
		void AfterPointInput(ref double dx, ref double dy, ref double dz);
		void OnCustomGeometryCreate(soGeoCustom objCustomGeometry);
		void MouseWheel(short shift, short zDelta, int x, int y);
		void BeginEditHandle(ref bool bCancel, int nHandle, int x, int y);
		void MovingEditHandle(ref bool bCancel, int nHandle, int x, int y);
		void EndEditHandle(int nHandle, int x, int y);
		void BeforeGeometryDraw(ref bool bCancel, int nLayerIndex, int nGeometryID, int hdc);
		void AfterGeometryDraw(int nLayerIndex, int nGeometryID, int hdc);
		void EditHandleCanceled(int nHandle);
		void BeforeOutputTileImage(ref bool bCancel, short nPercent);
		void EditTracking(double x, double y, double dCurrentLength, double dCurrentAngle, double dTotalLength, double dTotalArea, int nButtonClicked);
		void MouseLeave(short button, short shift, int x, int y);
		void MouseHover(short button, short shift, int x, int y);
	}

	/// <summary>
	/// The control's actions; the stand-in names none of them.
	/// </summary>
	public enum seAction
	{
	}

	/// <summary>
	/// A custom geometry that the control hands to OnCustomGeometryCreate.
	/// </summary>
	public class soGeoCustom
	{
	}

	/// <summary>
	/// The map control's class. The class id below is a stand-in value, not the OCX's own.
	/// </summary>
	[Guid("624712d2-f305-47e7-8580-ad41bc9a7717")]
	public class SuperMapClass
	{
	}
}
