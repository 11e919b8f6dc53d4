/*
 * The native layer's callback registrations. Each interface or manager keeps the callback delegate
 * that was set last in a native slot (a GC handle); setting a callback disposes the one set before.
 * The first registration connects the process to the platform (nxPlatformConnection).
 */
using System;
using System.Runtime.InteropServices;

/// <summary>A native slot that holds one managed callback delegate through a GC handle.</summary>
internal unsafe struct nxCallbackSlot
{
    /// <summary>
    /// IntPtr.Zero marks an empty slot. Any other value is a GCHandle made by Set, which keeps the
    /// callback delegate from being collected while the slot holds it.
    /// </summary>
    internal IntPtr handle;

    internal static void Set(nxCallbackSlot* slot, object callbackDelegate)
    {
        // The previous delegate is disposed before its handle is freed, so Dispose runs while the
        // handle still keeps it alive; after Free the slot no longer holds the old object.
        if (slot->handle != IntPtr.Zero)
        {
            GCHandle old = GCHandle.FromIntPtr(slot->handle);
            (old.Target as IDisposable)?.Dispose();
            old.Free();
        }
        // A null delegate clears the slot, which is how a null callback unregisters. Connect is
        // called on every Set, including one that clears the slot.
        slot->handle = callbackDelegate == null ? IntPtr.Zero : GCHandle.ToIntPtr(GCHandle.Alloc(callbackDelegate));
        Stellar.nxPlatformConnection.Connect();
    }

    /// <summary>
    /// Returns null both for an empty slot and for a target that is not a T.
    /// </summary>
    internal static T Get<T>(nxCallbackSlot* slot) where T : class
    {
        return slot->handle == IntPtr.Zero ? null : GCHandle.FromIntPtr(slot->handle).Target as T;
    }

    /// <summary>A slot in native memory that lives as long as the process.</summary>
    internal static nxCallbackSlot* New()
    {
        // Allocates exactly one slot's size. The interface and manager structs below are cast from
        // this memory, which fits because each has the slot as its only instance field.
        nxCallbackSlot* slot = (nxCallbackSlot*)Marshal.AllocHGlobal(sizeof(nxCallbackSlot));
        slot->handle = IntPtr.Zero;
        return slot;
    }
}

internal unsafe struct nxTradeInterface
{
    internal nxCallbackSlot callback;
    private static nxTradeInterface* _instance = (nxTradeInterface*)nxCallbackSlot.New();

    internal static nxTradeInterface* GetInstance() { return _instance; }

    internal static void SetTradeCallback(nxTradeInterface* self, Stellar.TradeCallback callback)
    {
        // A null callback stores null, so the slot is cleared and the old delegate disposed;
        // otherwise the callback is wrapped in a new TradeCallbackDelegate.
        nxCallbackSlot.Set(&self->callback, callback == null ? null : new Stellar.TradeCallbackDelegate(callback));
    }
}

internal unsafe struct nxTickDataInterface
{
    internal nxCallbackSlot callback;
    internal static nxTickDataInterface* Instance = (nxTickDataInterface*)nxCallbackSlot.New();
}

internal unsafe struct nxTheoPriceManager
{
    internal nxCallbackSlot callback;
    internal static nxTheoPriceManager* Instance = (nxTheoPriceManager*)nxCallbackSlot.New();
}

internal unsafe struct nxSupplementalOrderInfoManager
{
    internal nxCallbackSlot callback;
    internal static nxSupplementalOrderInfoManager* Instance = (nxSupplementalOrderInfoManager*)nxCallbackSlot.New();
}

namespace Stellar
{
    internal static unsafe class nxPriceInterface
    {
        internal static nxCallbackSlot* Callback = nxCallbackSlot.New();

        internal static void SetCallback(PriceCallback callback)
        {
            // Both overloads write the same slot, so setting a plain callback replaces a delta
            // callback, and the reverse.
            nxCallbackSlot.Set(Callback, callback == null ? null : new PriceCallbackDelegate(callback));
        }

        /// <summary>Also asks the platform again for its snapshot of every price it holds.</summary>
        internal static void SetCallback(PriceWithDeltaCallback callback)
        {
            nxCallbackSlot.Set(Callback, callback == null ? null : new PriceCallbackDelegate(callback));
            // Subscribe runs after Set, which has already called Connect, so Connect always comes
            // before Subscribe here; the plain overload never calls Subscribe.
            nxPlatformConnection.Subscribe();
        }
    }

    internal static unsafe class nxMarketDepthInterface
    {
        internal static nxCallbackSlot* Callback = nxCallbackSlot.New();

        internal static void SetMarketDepthCallback(MarketDepthCallback callback)
        {
            nxCallbackSlot.Set(Callback, callback == null ? null : new MarketDepthCallbackDelegate(callback));
        }
    }

    internal static unsafe class nxPositionInterface
    {
        internal static nxCallbackSlot* Callback = nxCallbackSlot.New();

        internal static void SetCallback(PositionCallback callback)
        {
            nxCallbackSlot.Set(Callback, callback == null ? null : new PositionCallbackDelegate(callback));
        }
    }

    internal static unsafe partial class NativeDorraToWrapper
    {
        internal static nxCallbackSlot* SupplementalPriceCallback = nxCallbackSlot.New();

        internal static void __NX_SetSupplementalPriceCallback(SupplementalPriceCallback callback)
        {
            nxCallbackSlot.Set(SupplementalPriceCallback, callback == null ? null : new SupplementalPriceCallbackDelegate(callback));
        }

        /// <summary>
        /// Returns the one static manager; the setter below writes the slot of whatever manager
        /// pointer it is given.
        /// </summary>
        internal static nxTheoPriceManager* __NX_GetTheoPriceManager() { return nxTheoPriceManager.Instance; }

        internal static void __NX_AddTheoPriceCallback(nxTheoPriceManager* manager, TheoPriceCallback callback)
        {
            nxCallbackSlot.Set(&manager->callback, callback == null ? null : new TheoPriceCallbackDelegate(callback));
        }

        internal static nxSupplementalOrderInfoManager* __NX_GetSupplementalOrderInfoManager() { return nxSupplementalOrderInfoManager.Instance; }

        internal static void __NX_SetSupplementalOrderInfoCallback(nxSupplementalOrderInfoManager* manager, SupplementalOrderInfoCallback callback)
        {
            nxCallbackSlot.Set(&manager->callback, callback == null ? null : new SupplementalOrderInfoCallbackDelegate(callback));
        }
    }

    internal static unsafe partial class nxCAPI
    {
        /// <summary>
        /// Tick data follows the same pattern: the getter hands out the static struct whose slot
        /// the setter fills.
        /// </summary>
        internal static nxTickDataInterface* nxTickDataInterface_instance() { return nxTickDataInterface.Instance; }

        internal static void nxTickDataInterface_setCallback(nxTickDataInterface* self, TickDataCallback callback)
        {
            nxCallbackSlot.Set(&self->callback, callback == null ? null : new TickDataCallbackDelegate(callback));
        }
    }
}
