using System.Runtime.InteropServices;

namespace GarmeVanRuntimeLib
{
	// Coclass interfaces: each is its class's default interface plus, where the class has an event
	// source, that source's _Event interface, and carries the default interface's Guid. Where the
	// files give the default interface no Guid, the coclass interface has none either, so it cannot
	// be ComImport and carries no CoClass attribute (which needs ComImport).

	public interface GarmeVan : IGarmeVan2, _IGarmeVanEvents_Event
	{
	}

	[ComImport, Guid("AE7CFA4B-985A-4F76-8CC6-2011649FC8A9"), CoClass(typeof(GarmeVanFactoryClass))]
	public interface GarmeVanFactory : IGarmeVanFactory
	{
	}

	[ComImport, Guid("0353E6A1-3DD4-478D-9E8C-23643317B826"), CoClass(typeof(GarmeVanUIClass))]
	public interface GarmeVanUI : IGarmeVanUI4
	{
	}

	public interface Scheduler : IScheduler
	{
	}

	public interface SiteSkin : ISiteSkin2, _ISiteSkinEvents_Event
	{
	}

	[ComImport, Guid("F1FDDE23-B7B6-4BE4-A2E4-05F4DDE18DEB"), CoClass(typeof(SmoothSlideClass))]
	public interface SmoothSlide : ISmoothSlide, _ISmoothSlideEvents_Event
	{
	}

	[ComImport, Guid("D9BAF341-2E68-4EFA-A3AE-03EA9D07DA68"), CoClass(typeof(StringTableClass))]
	public interface StringTable : IStringTable
	{
	}

	[ComImport, Guid("EB5EC7BA-7ADA-4442-9D39-F1D46A455320"), CoClass(typeof(URLsClass))]
	public interface URLs : IURLs4
	{
	}

	[ComImport, Guid("A049E008-D9D4-46EB-B901-79D0A6D6EC53"), CoClass(typeof(WindowInfoClass))]
	public interface WindowInfo : IWindowInfo
	{
	}

	public interface WindowList : IWindowList2, _IWindowListEvents_Event
	{
	}
}
