/*
 * The native types the job manager's C++/CLI build declares: the compiler's attribute classes
 * and the native structs, as opaque blocks of their size.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace vc.cppcli.attributes.c
{
    /// <summary>
    /// Lets the attribute be placed only on an assembly, and any number of times there, so several
    /// inline namespace names can be recorded side by side.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    internal class CppInlineNamespaceAttribute : Attribute
    {
        /// <summary>
        /// The body keeps nothing, yet the name argument still reaches the assembly, because custom
        /// attribute arguments are stored in metadata as written; a reader gets the name back only
        /// by inspecting that metadata.
        /// </summary>
        public CppInlineNamespaceAttribute(string name)
        {
        }
    }
}
namespace vc.cppcli.attributes.k
{
    /// <summary>
    /// Same shape as the class in vc.cppcli.attributes.c; the two share a simple name but live in
    /// different namespaces, so they are distinct types and both can be applied.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    internal class CppInlineNamespaceAttribute : Attribute
    {
        public CppInlineNamespaceAttribute(string name)
        {
        }
    }
}
/// <summary>
/// Sequential layout with Size = 8 fixes the struct at exactly 8 bytes, which the single long fills
/// completely.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeBlock8
{
    /// <summary>
    /// The only field, private and not read in the struct; as a long it gives the block 8-byte
    /// alignment.
    /// </summary>
    private long data;

    /// <summary>
    /// SpecialName sets a metadata flag for compilers and tools. The method is still an ordinary
    /// static that callers give a pointer to, rather than calling it on an instance.
    /// </summary>
    [SpecialName]
    public unsafe static void Release(NativeBlock8* block)
    {
        // Passes the pointer straight to Module1.Free with no null check or other work, so Release
        // behaves exactly as Module1.Free does on any input. Taking NativeBlock8* is legal because
        // the struct holds only a long and is therefore unmanaged.
        Module1.Free(block);
    }
}
namespace vc.cppcli.attributes.i
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    internal class CppInlineNamespaceAttribute : Attribute
    {
        public CppInlineNamespaceAttribute(string name)
        {
        }
    }
}
namespace vc.cppcli.modopts
{
    /// <summary>
    /// An empty class with no members or state, so only its identity as a type can matter to code
    /// that refers to it.
    /// </summary>
    internal class IsChar8_t
    {
    }
}
namespace vc.cppcli.attributes.e
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    internal class CppInlineNamespaceAttribute : Attribute
    {
        public CppInlineNamespaceAttribute(string name)
        {
        }
    }
}
/// <summary>
/// Size = 154 reserves 154 bytes, while the long field covers only the first 8. The other 146 bytes
/// have no managed name and can be reached only through pointers or native code. UnsafeValueType
/// marks the type as holding an unmanaged buffer that could be overrun.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 154)]
[NativeCppClass()]
[UnsafeValueType()]
internal struct NativeBlock154
{
    /// <summary>
    /// Gives the block the alignment of a long, the pattern that every long-backed block below
    /// repeats.
    /// </summary>
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 30)]
[UnsafeValueType()]
[NativeCppClass()]
internal struct NativeBlock30
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 160)]
[UnsafeValueType()]
[NativeCppClass()]
internal struct NativeBlock160
{
    private long data;
}

/// <summary>
/// The size need not be a multiple of the field's size. Here 31 bytes with an 8-byte long leaves 23
/// bytes past the field.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 31)]
[UnsafeValueType()]
[NativeCppClass()]
internal struct NativeBlock31
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 170)]
[UnsafeValueType()]
[NativeCppClass()]
internal struct NativeBlock170
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 33)]
[UnsafeValueType()]
[NativeCppClass()]
internal struct NativeBlock33
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 35)]
[UnsafeValueType()]
[NativeCppClass()]
internal struct NativeBlock35
{
    private long data;
}

/// <summary>
/// Shares its 36-byte size with NativeBlock36B and NativeBlock36C, but uses a long field and
/// carries UnsafeValueType. The three are therefore separate types with different alignment.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 36)]
[UnsafeValueType()]
[NativeCppClass()]
internal struct NativeBlock36A
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 37)]
[UnsafeValueType()]
[NativeCppClass()]
internal struct NativeBlock37
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 38)]
[UnsafeValueType()]
[NativeCppClass()]
internal struct NativeBlock38
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 39)]
[UnsafeValueType()]
[NativeCppClass()]
internal struct NativeBlock39
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 40)]
[UnsafeValueType()]
[NativeCppClass()]
internal struct NativeBlock40
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 41)]
[UnsafeValueType()]
[NativeCppClass()]
internal struct NativeBlock41
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 42)]
[UnsafeValueType()]
[NativeCppClass()]
internal struct NativeBlock42
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 43)]
[UnsafeValueType()]
[NativeCppClass()]
internal struct NativeBlock43
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 44)]
[UnsafeValueType()]
[NativeCppClass()]
internal struct NativeBlock44A
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 45)]
[UnsafeValueType()]
[NativeCppClass()]
internal struct NativeBlock45
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 46)]
[UnsafeValueType()]
[NativeCppClass()]
internal struct NativeBlock46
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 47)]
[UnsafeValueType()]
[NativeCppClass()]
internal struct NativeBlock47
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 48)]
[UnsafeValueType()]
[NativeCppClass()]
internal struct NativeBlock48
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 49)]
[UnsafeValueType()]
[NativeCppClass()]
internal struct NativeBlock49
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 50)]
[UnsafeValueType()]
[NativeCppClass()]
internal struct NativeBlock50
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 51)]
[UnsafeValueType()]
[NativeCppClass()]
internal struct NativeBlock51
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 52)]
[UnsafeValueType()]
[NativeCppClass()]
internal struct NativeBlock52A
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 55)]
[UnsafeValueType()]
[NativeCppClass()]
internal struct NativeBlock55
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 56)]
[UnsafeValueType()]
[NativeCppClass()]
internal struct NativeBlock56
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 59)]
[UnsafeValueType()]
[NativeCppClass()]
internal struct NativeBlock59
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 60)]
[UnsafeValueType()]
[NativeCppClass()]
internal struct NativeBlock60A
{
    private long data;
}

/// <summary>
/// Its attributes are listed in a different order from its neighbours, which changes nothing, since
/// attributes apply the same in any order.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 66)]
[NativeCppClass()]
[UnsafeValueType()]
internal struct NativeBlock66
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 78)]
[UnsafeValueType()]
[NativeCppClass()]
internal struct NativeBlock78
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 79)]
[UnsafeValueType()]
[NativeCppClass()]
internal struct NativeBlock79
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 81)]
[UnsafeValueType()]
[NativeCppClass()]
internal struct NativeBlock81
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 82)]
[UnsafeValueType()]
[NativeCppClass()]
internal struct NativeBlock82
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 83)]
[UnsafeValueType()]
[NativeCppClass()]
internal struct NativeBlock83
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 84)]
[UnsafeValueType()]
[NativeCppClass()]
internal struct NativeBlock84
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 87)]
[UnsafeValueType()]
[NativeCppClass()]
internal struct NativeBlock87
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 89)]
[UnsafeValueType()]
[NativeCppClass()]
internal struct NativeBlock89
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 93)]
[UnsafeValueType()]
[NativeCppClass()]
internal struct NativeBlock93
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 101)]
[UnsafeValueType()]
[NativeCppClass()]
internal struct NativeBlock101
{
    private long data;
}

/// <summary>
/// The int-backed blocks from here on carry no UnsafeValueType, and their int field gives 4-byte
/// alignment. NativeBlock20A reserves 20 bytes, 16 of them past the field.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 20)]
[NativeCppClass()]
internal struct NativeBlock20A
{
    private int data;
}

[StructLayout(LayoutKind.Sequential, Size = 28)]
[NativeCppClass()]
internal struct NativeBlock28A
{
    private int data;
}

[StructLayout(LayoutKind.Sequential, Size = 36)]
[NativeCppClass()]
internal struct NativeBlock36B
{
    private int data;
}

[StructLayout(LayoutKind.Sequential, Size = 44)]
[NativeCppClass()]
internal struct NativeBlock44B
{
    private int data;
}

/// <summary>
/// Identical to NativeBlock20A in size, layout and attributes, yet a distinct type; C# defines no
/// conversion between the two.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 20)]
[NativeCppClass()]
internal struct NativeBlock20B
{
    private int data;
}

[StructLayout(LayoutKind.Sequential, Size = 28)]
[NativeCppClass()]
internal struct NativeBlock28B
{
    private int data;
}

[StructLayout(LayoutKind.Sequential, Size = 36)]
[NativeCppClass()]
internal struct NativeBlock36C
{
    private int data;
}

[StructLayout(LayoutKind.Sequential, Size = 44)]
[NativeCppClass()]
internal struct NativeBlock44C
{
    private int data;
}

[StructLayout(LayoutKind.Sequential, Size = 52)]
[NativeCppClass()]
internal struct NativeBlock52B
{
    private int data;
}

[StructLayout(LayoutKind.Sequential, Size = 60)]
[NativeCppClass()]
internal struct NativeBlock60B
{
    private int data;
}

/// <summary>
/// The smallest int-backed padded block: 12 bytes, leaving 8 beyond its field.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 12)]
[NativeCppClass()]
internal struct NativeBlock12
{
    private int data;
}

/// <summary>
/// All 64 bytes come from Size alone. Declaring EHParameters inside adds no field, so the nested
/// struct takes no space in the record.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 64)]
[NativeCppClass()]
internal struct EHExceptionRecord
{
    private long data;

    /// <summary>
    /// Public, but nested in an internal struct, so it is visible only within this assembly.
    /// CLSCompliant(false) marks it as outside the Common Language Specification.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    [CLSCompliant(false)]
    [NativeCppClass()]
    public struct EHParameters
    {
        private long data;
    }
}

/// <summary>
/// Size = 4 equals the int field, so the whole struct is the field with no trailing bytes. The same
/// holds for HINSTANCE__ and HWND__.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass()]
internal struct HDC__
{
    private int data;
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass()]
internal struct HINSTANCE__
{
    private int data;
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass()]
internal struct HWND__
{
    private int data;
}

/// <summary>
/// Eight bytes, exactly covered by the long, as with ICorRuntimeHost and IUnknown below.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass()]
internal struct ICLRRuntimeHost
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass()]
internal struct ICorRuntimeHost
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass()]
internal struct IUnknown
{
    private long data;
}

/// <summary>
/// Sixteen bytes: the long covers the first 8 and the other 8 are untyped. _Collvec has the same
/// shape.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass()]
internal struct _CUSTOM_SYSTEM_EVENT_TRIGGER_CONFIG
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass()]
internal struct _Collvec
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass()]
internal struct _Ctypevec
{
    private long data;
}

/// <summary>
/// Unlike NativeBlock44B and NativeBlock44C, this 44-byte block is marked UnsafeValueType. Its int
/// field leaves 40 bytes past it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 44)]
[UnsafeValueType()]
[NativeCppClass()]
internal struct _Cvtvec
{
    private int data;
}

/// <summary>
/// Combines UnsafeValueType with a long field in 16 bytes, so half of the struct lies past the
/// field.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)]
[UnsafeValueType()]
[NativeCppClass()]
internal struct _DEVICE_DATA_SET_RANGE
{
    private long data;
}

/// <summary>
/// This struct and the next are each 28 bytes, with an int field and UnsafeValueType, which leaves
/// 24 bytes past the field.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 28)]
[NativeCppClass()]
[UnsafeValueType()]
internal struct _DEVICE_DSM_DEFINITION
{
    private int data;
}

[StructLayout(LayoutKind.Sequential, Size = 28)]
[UnsafeValueType()]
[NativeCppClass()]
internal struct _DEVICE_MANAGE_DATA_SET_ATTRIBUTES
{
    private int data;
}

/// <summary>
/// The last block: 36 bytes with an int field, the same size and alignment as NativeBlock36B, but
/// also flagged UnsafeValueType.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 36)]
[UnsafeValueType()]
[NativeCppClass()]
internal struct _DEVICE_MANAGE_DATA_SET_ATTRIBUTES_OUTPUT
{
    private int data;
}
