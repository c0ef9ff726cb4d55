/*
 * Declares COM interop definitions for structured storage: a seek-origin enum, the IEnumSTATSTG
 * and IStorage interfaces, and the STGC, STGM and STGMOVE values passed to IStorage methods. Both
 * interfaces are ComImport and derive from IUnknown. Their method declaration order therefore
 * fixes the vtable slots, and reordering or inserting members would call the wrong native entry.
 * The methods return void, so a failing HRESULT surfaces as a COM exception. Success codes such as
 * S_FALSE are dropped. EnumElements hands out an IEnumSTATSTG whose Next fills STATSTG records,
 * the same record type Stat fills.
 */
namespace Windows.Win32.System.Com
{
    /// <summary>
    /// Origin for a seek offset: 0 counts from the start, 1 from the current position, 2 from the
    /// end.
    /// </summary>
    public enum STREAM_SEEK : uint
    {
        STREAM_SEEK_SET = 0,
        STREAM_SEEK_CUR = 1,
        STREAM_SEEK_END = 2,
    }
}
namespace Windows.Win32.System.Com.StructuredStorage
{
    /// <summary>
    ///  <para>Enables the ability to use IEnumXXXX interfaces across process boundaries. IEnumXXXX interfaces are standard interfaces that list objects that support an interface or that contain simple data types. <see href="https://learn.microsoft.com/windows/win32/api/objidl/nn-objidl-ienumstatstg">Learn more about this API from objidl.h</see>.</para>
    /// </summary>
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [global::System.Runtime.InteropServices.Guid("0000000D-0000-0000-C000-000000000046")]
    [global::System.Runtime.InteropServices.ComImport()]
    public interface IEnumSTATSTG
    {
        /// <summary>
        /// rgelt must point to caller memory for at least celt STATSTG entries. Because the HRESULT
        /// is not returned, a short final batch is visible only through pceltFetched, which reports
        /// how many entries were written.
        /// </summary>
        unsafe void Next(uint celt, STATSTG* rgelt, [global::System.Runtime.InteropServices.Optional] uint* pceltFetched);

        void Skip(uint celt);

        void Reset();

        void Clone(out global::Windows.Win32.System.Com.StructuredStorage.IEnumSTATSTG ppenum);
    }

    /// <summary>
    ///  <para>Provides a access to a structured storage object. <see href="https://learn.microsoft.com/windows/win32/api/objidl/nn-objidl-istorage">Learn more about this API from objidl.h</see>.</para>
    /// </summary>
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [global::System.Runtime.InteropServices.Guid("0000000B-0000-0000-C000-000000000046")]
    [global::System.Runtime.InteropServices.ComImport()]
    public interface IStorage
    {
        /// <summary>
        /// Both reserved values must be zero, and the PCWSTR name must stay valid until the call
        /// returns.
        /// </summary>
        unsafe void CreateStream(global::Windows.Win32.Foundation.PCWSTR pwcsName, global::Windows.Win32.System.Com.StructuredStorage.STGM grfMode, uint reserved1, uint reserved2, out global::Windows.Win32.System.Com.IStream ppstm);

        unsafe void OpenStream(global::Windows.Win32.Foundation.PCWSTR pwcsName, void* reserved1, global::Windows.Win32.System.Com.StructuredStorage.STGM grfMode, uint reserved2, out global::Windows.Win32.System.Com.IStream ppstm);

        unsafe void CreateStorage(global::Windows.Win32.Foundation.PCWSTR pwcsName, global::Windows.Win32.System.Com.StructuredStorage.STGM grfMode, uint reserved1, uint reserved2, out global::Windows.Win32.System.Com.StructuredStorage.IStorage ppstg);

        unsafe void OpenStorage(global::Windows.Win32.Foundation.PCWSTR pwcsName, global::Windows.Win32.System.Com.StructuredStorage.IStorage pstgPriority, global::Windows.Win32.System.Com.StructuredStorage.STGM grfMode, ushort** snbExclude, uint reserved, out global::Windows.Win32.System.Com.StructuredStorage.IStorage ppstg);

        /// <summary>
        /// ciidExclude counts the entries at rgiidExclude; passing 0 with null pointers excludes
        /// nothing.
        /// </summary>
        unsafe void CopyTo(uint ciidExclude, [global::System.Runtime.InteropServices.Optional] global::System.Guid* rgiidExclude, [global::System.Runtime.InteropServices.Optional] ushort** snbExclude, global::Windows.Win32.System.Com.StructuredStorage.IStorage pstgDest);

        void MoveElementTo(global::Windows.Win32.Foundation.PCWSTR pwcsName, global::Windows.Win32.System.Com.StructuredStorage.IStorage pstgDest, global::Windows.Win32.Foundation.PCWSTR pwcsNewName, global::Windows.Win32.System.Com.StructuredStorage.STGMOVE grfFlags);

        /// <summary>
        /// For storages opened with STGM_TRANSACTED this publishes pending changes, and Revert
        /// discards those made since the last commit.
        /// </summary>
        void Commit(global::Windows.Win32.System.Com.StructuredStorage.STGC grfCommitFlags);

        void Revert();

        /// <summary>
        /// All three reserved arguments must be zero or null.
        /// </summary>
        unsafe void EnumElements(uint reserved1, void* reserved2, uint reserved3, out global::Windows.Win32.System.Com.StructuredStorage.IEnumSTATSTG ppenum);

        void DestroyElement(global::Windows.Win32.Foundation.PCWSTR pwcsName);

        void RenameElement(global::Windows.Win32.Foundation.PCWSTR pwcsOldName, global::Windows.Win32.Foundation.PCWSTR pwcsNewName);

        /// <summary>
        /// A null time pointer leaves that timestamp unchanged.
        /// </summary>
        unsafe void SetElementTimes(global::Windows.Win32.Foundation.PCWSTR pwcsName, global::System.Runtime.InteropServices.ComTypes.FILETIME* pctime, global::System.Runtime.InteropServices.ComTypes.FILETIME* patime, global::System.Runtime.InteropServices.ComTypes.FILETIME* pmtime);

        unsafe void SetClass(global::System.Guid* clsid);

        void SetStateBits(uint grfStateBits, uint grfMask);

        /// <summary>
        /// grfStatFlag controls whether the name in STATSTG is allocated; a returned name must be
        /// freed with CoTaskMemFree.
        /// </summary>
        unsafe void Stat(STATSTG* pstatstg, uint grfStatFlag);
    }

    /// <summary>
    /// Values combine bitwise; STGC_DEFAULT is 0, so it means no extra option rather than a
    /// testable bit.
    /// </summary>
    [global::System.Flags]
    public enum STGC : uint
    {
        STGC_DEFAULT = 0,
        STGC_OVERWRITE = 1,
        STGC_ONLYIFCURRENT = 2,
        STGC_DANGEROUSLYCOMMITMERELYTODISKCACHE = 4,
        STGC_CONSOLIDATE = 8,
    }

    [global::System.Flags]
    public enum STGM : uint
    {
        /// <summary>
        /// Values combine one choice per group: access, sharing, creation and transaction mode. For
        /// example, READWRITE | SHARE_EXCLUSIVE | CREATE gives 2 + 16 + 4096 = 4114. DIRECT, READ
        /// and FAILIFTHERE are all 0, so HasFlag reports them as set for any value.
        /// </summary>
        STGM_DIRECT = 0,
        STGM_TRANSACTED = 65536,
        STGM_SIMPLE = 134217728,
        STGM_READ = 0,
        STGM_WRITE = 1,
        STGM_READWRITE = 2,
        STGM_SHARE_DENY_NONE = 64,
        /// <summary>
        /// 48 is the bitwise union of SHARE_EXCLUSIVE (16) and SHARE_DENY_WRITE (32). The sharing
        /// mode must be read by masking 0x70 and comparing, not by testing single bits.
        /// </summary>
        STGM_SHARE_DENY_READ = 48,
        STGM_SHARE_DENY_WRITE = 32,
        STGM_SHARE_EXCLUSIVE = 16,
        STGM_PRIORITY = 262144,
        STGM_DELETEONRELEASE = 67108864,
        STGM_NOSCRATCH = 1048576,
        STGM_CREATE = 4096,
        STGM_CONVERT = 131072,
        STGM_FAILIFTHERE = 0,
        STGM_NOSNAPSHOT = 2097152,
        STGM_DIRECT_SWMR = 4194304,
    }

    /// <summary>
    /// Not a flags enum: exactly one of these values selects move, copy or shallow copy.
    /// </summary>
    public enum STGMOVE : int
    {
        STGMOVE_MOVE = 0,
        STGMOVE_COPY = 1,
        STGMOVE_SHALLOWCOPY = 2,
    }
}
