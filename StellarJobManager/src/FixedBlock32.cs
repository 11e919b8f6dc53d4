/// <summary>
/// A 32-byte sequential block whose only declared field is an eight-byte long, so the declared
/// layout size fixes its footprint; CopyFrom passes both pointers to Module1.Assign.
/// </summary>
[System.Runtime.CompilerServices.NativeCppClass]
[System.Runtime.CompilerServices.UnsafeValueType]
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 32)]
internal struct FixedBlock32
{
    private long _storage;
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe void CopyFrom(FixedBlock32* target, FixedBlock32* source)
    {
        // Only the target is tested for null; with a null target the copy is skipped silently.
        if (target != null)
        {
            Module1.Assign(target, source);
        }
    }
}
