/*
 * Wraps a COM scheduler class. Its three add methods each take timing arguments plus a callback
 * object passed as IDispatch and return an int, and RemoveEvent takes an int ID.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace GarmeVanRuntimeLib
{
	[Guid("BD845078-8CCB-4FCD-93E9-B3D08BA733F1")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class SchedulerClass : IScheduler, Scheduler
	{
		/// <summary>
		/// The ID is passed by value, and the COM side decides what happens for an ID it does not
		/// know.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void RemoveEvent([In] int ai_ID);
		/// <summary>
		/// The callback crosses as an IDispatch pointer, so any COM-visible object with a dispatch
		/// interface can be passed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(2)]
		public virtual extern int AddPeriodicEvent([In] int al_Interval, [In][MarshalAs(UnmanagedType.IDispatch)] object ak_FunctorDisp_);
		/// <summary>
		/// Hour, minute and second travel as separate ints, and nothing on the managed side checks
		/// their range.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(3)]
		public virtual extern int AddFixedTimeEvent([In] int al_Hour, [In] int al_Minute, [In] int al_Second, [In][MarshalAs(UnmanagedType.IDispatch)] object ak_FunctorDisp_);
		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int AddDelayedEvent([In] int al_Delay, [In][MarshalAs(UnmanagedType.IDispatch)] object ak_FunctorDisp_);
	}
}
