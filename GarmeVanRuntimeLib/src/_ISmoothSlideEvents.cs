/*
 * Declares a hidden, dispatch-only COM event interface with three events; COM calls reach a sink
 * by DispId, so these IDs must match the event source.
 */
using System.Runtime.InteropServices;

namespace GarmeVanRuntimeLib
{
	[ComImportAttribute()]
	[GuidAttribute("2BC603BB-2156-4387-9AA4-12F66D618FE1")]
	[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden)]
	public interface _ISmoothSlideEvents
	{
		[DispId(10000)]
		void OnStart();
		[DispId(10001)]
		void OnStop();
		[DispId(10002)]
		void OnUpdatePosition([In] float af_Pos);
	}
}
