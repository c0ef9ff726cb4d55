/*
 * Extension methods that let managed code call COM interface methods from the shell, structured
 * storage, moniker, data object and file association APIs without doing pointer work itself. Each
 * wrapper pins its strings, in/out/ref structs, spans and arrays with fixed, passes the resulting
 * pointers to the interface method, and leaves the pins as soon as that call returns. A few
 * wrappers go further: they copy a returned native string into a managed string, run a two-pass
 * size-then-fill call, or wrap a returned icon or registry handle in a SafeHandle that releases
 * it. Three ref structs at the end each hold one native pointer or icon handle and free it in
 * Dispose, clearing the field so a second Dispose does nothing.
 */
namespace Windows.Win32
{
    /// <summary>
    /// Holds every wrapper as a static extension method on the interface it wraps, so call sites
    /// can write item.GetName() instead of building PWSTR or Guid pointers themselves. In each
    /// wrapper the fixed blocks pin only for the length of the one interface call, so no pointer
    /// taken here may be kept after the method returns.
    /// </summary>
    public static class FriendlyOverloadExtensions
    {
        /// <summary>
        /// Generic form of BindToHandler, so the caller names the wanted interface as T instead of
        /// passing an interface id.
        /// </summary>
        public unsafe static void BindToHandler<T>(this Windows.Win32.UI.Shell.IShellItem @this, Windows.Win32.System.Com.IBindCtx? pbc, in global::System.Guid bhid, out T ppv)
        {
            // The Guid of T stands in for the interface id. It is a local, so &riid can be taken
            // without fixed, while bhid belongs to the caller and must be pinned.
            global::System.Guid riid = typeof(T).GUID;
            fixed (global::System.Guid* bhidPtr = &bhid)
            {
                object result;
                @this.BindToHandler(pbc, bhidPtr, &riid, out result);
                // The cast throws InvalidCastException if the returned object cannot be converted
                // to T, and then ppv is never assigned.
                ppv = (T)result;
            }
        }

        /// <summary>
        /// Passes the addresses of the caller's own HICON variables so the callee writes the large
        /// and small icons straight into them. Unlike the DestroyIconSafeHandle overload further
        /// down, the handles come back unwrapped, and releasing them is left to the caller.
        /// </summary>
        public unsafe static void Extract(this Windows.Win32.UI.Shell.IExtractIconW @this, string pszFile, uint nIconIndex, ref Windows.Win32.UI.WindowsAndMessaging.HICON phiconLarge, ref Windows.Win32.UI.WindowsAndMessaging.HICON phiconSmall, uint nIconSize)
        {
            // If pszFile is null, fixed yields a null char pointer and that null is what the
            // callee receives.
            fixed (char* filePtr = pszFile)
            {
                fixed (Windows.Win32.UI.WindowsAndMessaging.HICON* largePtr = &phiconLarge)
                {
                    fixed (Windows.Win32.UI.WindowsAndMessaging.HICON* smallPtr = &phiconSmall)
                    {
                        @this.Extract((Windows.Win32.Foundation.PCWSTR)filePtr, nIconIndex, largePtr, smallPtr, nIconSize);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the icon path as a managed string and the icon index through pIndex. pIndex is
        /// pinned so the callee can write the index into the caller's variable directly.
        /// </summary>
        public unsafe static string GetIconLocation(this Windows.Win32.UI.Shell.IAssocHandler @this, out int pIndex)
        {
            fixed (int* indexPtr = &pIndex)
            {
                // Starts as a default PWSTR so the address of a local can be handed out for the
                // callee to fill. The string is then copied out with ToString before the method
                // returns.
                Windows.Win32.Foundation.PWSTR path = default(Windows.Win32.Foundation.PWSTR);
                @this.GetIconLocation(&path, indexPtr);
                return path.ToString();
            }
        }

        /// <summary>
        /// Fetches the handler name into a local PWSTR and copies it into a managed string, so
        /// callers never see the native pointer.
        /// </summary>
        public unsafe static string GetName(this Windows.Win32.UI.Shell.IAssocHandler @this)
        {
            Windows.Win32.Foundation.PWSTR name = default(Windows.Win32.Foundation.PWSTR);
            @this.GetName(&name);
            return name.ToString();
        }

        /// <summary>
        /// Two-pass lookup that returns false with pszOut null instead of throwing. The first call
        /// only asks for the required length. The second call fills a pooled buffer of at least
        /// that size. The flag value 32u is passed unchanged to both calls, so the length measured
        /// in the first pass matches the text written in the second.
        /// </summary>
        public unsafe static bool GetString(this Windows.Win32.UI.Shell.IQueryAssociations @this, Windows.Win32.UI.Shell.ASSOCSTR str, string? pszExtra, out string? pszOut)
        {
            global::System.Buffers.ArrayPool<char> pool = global::System.Buffers.ArrayPool<char>.Shared;
            // Enters the first call as 0 with a null output buffer, and the callee replaces it
            // with the needed character count.
            uint length = 0u;
            try
            {
                // This is the ref-uint GetString overload below, called as a static method. A null
                // PWSTR here means the call only measures the length.
                GetString(@this, 32u, str, pszExtra, default(Windows.Win32.Foundation.PWSTR), ref length);
                char[]? buffer = null;
                try
                {
                    // Rent may return a larger array than asked for. For example, a reported
                    // length of 40 might give a 64-char array.
                    buffer = pool.Rent((int)length);
                    // Tells the second call the real capacity of the rented array (64 in that
                    // example), not the size first reported, so the callee may use the whole
                    // array.
                    length = (uint)buffer.Length;
                    fixed (char* bufferPtr = buffer)
                    {
                        GetString(@this, 32u, str, pszExtra, (Windows.Win32.Foundation.PWSTR)bufferPtr, ref length);
                        // Reads the filled buffer up to its terminating zero. Any stale characters
                        // past that point from earlier use of the pooled array are ignored.
                        pszOut = ((Windows.Win32.Foundation.PCWSTR)bufferPtr).ToString();
                        return true;
                    }
                }
                finally
                {
                    // Returns the array to the shared pool on both success and exception. With
                    // clearArray false, the copied text stays in the pooled memory.
                    pool.Return(buffer!, false);
                }
            }
            catch
            {
            }
            pszOut = null;
            return false;
        }

        /// <summary>
        /// Same pattern as GetName, but reads the display name through GetUIName.
        /// </summary>
        public unsafe static string GetUIName(this Windows.Win32.UI.Shell.IAssocHandler @this)
        {
            Windows.Win32.Foundation.PWSTR name = default(Windows.Win32.Foundation.PWSTR);
            @this.GetUIName(&name);
            return name.ToString();
        }

        /// <summary>
        /// Fills rgelt from the enumerator and returns how many entries were actually written. The
        /// request size is the array length, so slots at or beyond the returned count keep whatever
        /// they held before.
        /// </summary>
        public unsafe static int Next(this Windows.Win32.UI.Shell.IEnumAssocHandlers @this, Windows.Win32.UI.Shell.IAssocHandler[] rgelt)
        {
            // Starts at 0 so the method returns 0 if the callee writes nothing to it.
            uint fetched = 0u;
            @this.Next((uint)rgelt.Length, rgelt, &fetched);
            return (int)fetched;
        }

        /// <summary>
        /// Leaves the association as a raw PWSTR written into the caller's variable. Turning it
        /// into a string and freeing it are left to the caller.
        /// </summary>
        public unsafe static void QueryCurrentDefault(this Windows.Win32.UI.Shell.IApplicationAssociationRegistration @this, string pszQuery, Windows.Win32.UI.Shell.ASSOCIATIONTYPE atQueryType, Windows.Win32.UI.Shell.ASSOCIATIONLEVEL alQueryLevel, out Windows.Win32.Foundation.PWSTR ppszAssociation)
        {
            fixed (Windows.Win32.Foundation.PWSTR* associationPtr = &ppszAssociation)
            {
                fixed (char* queryPtr = pszQuery)
                {
                    @this.QueryCurrentDefault((Windows.Win32.Foundation.PCWSTR)queryPtr, atQueryType, alQueryLevel, associationPtr);
                }
            }
        }

        /// <summary>
        /// Pins the result flag and both strings together. The order of the nested fixed blocks
        /// does not matter, because all three are pinned at the moment of the call.
        /// </summary>
        public unsafe static void QueryAppIsDefault(this Windows.Win32.UI.Shell.IApplicationAssociationRegistration @this, string pszQuery, Windows.Win32.UI.Shell.ASSOCIATIONTYPE atQueryType, Windows.Win32.UI.Shell.ASSOCIATIONLEVEL alQueryLevel, string pszAppRegistryName, out Windows.Win32.Foundation.BOOL pfDefault)
        {
            fixed (Windows.Win32.Foundation.BOOL* defaultPtr = &pfDefault)
            {
                fixed (char* appNamePtr = pszAppRegistryName)
                {
                    fixed (char* queryPtr = pszQuery)
                    {
                        @this.QueryAppIsDefault((Windows.Win32.Foundation.PCWSTR)queryPtr, atQueryType, alQueryLevel, (Windows.Win32.Foundation.PCWSTR)appNamePtr, defaultPtr);
                    }
                }
            }
        }

        /// <summary>
        /// Same as QueryAppIsDefault but with no query string or association type. The answer is
        /// written straight into the caller's BOOL.
        /// </summary>
        public unsafe static void QueryAppIsDefaultAll(this Windows.Win32.UI.Shell.IApplicationAssociationRegistration @this, Windows.Win32.UI.Shell.ASSOCIATIONLEVEL alQueryLevel, string pszAppRegistryName, out Windows.Win32.Foundation.BOOL pfDefault)
        {
            fixed (Windows.Win32.Foundation.BOOL* defaultPtr = &pfDefault)
            {
                fixed (char* appNamePtr = pszAppRegistryName)
                {
                    @this.QueryAppIsDefaultAll(alQueryLevel, (Windows.Win32.Foundation.PCWSTR)appNamePtr, defaultPtr);
                }
            }
        }

        /// <summary>
        /// Pins both strings and passes the application name first. This is the reverse of the
        /// order in which the parameters are pinned.
        /// </summary>
        public unsafe static void SetAppAsDefault(this Windows.Win32.UI.Shell.IApplicationAssociationRegistration @this, string pszAppRegistryName, string pszSet, Windows.Win32.UI.Shell.ASSOCIATIONTYPE atSetType)
        {
            fixed (char* setPtr = pszSet)
            {
                fixed (char* appNamePtr = pszAppRegistryName)
                {
                    @this.SetAppAsDefault((Windows.Win32.Foundation.PCWSTR)appNamePtr, (Windows.Win32.Foundation.PCWSTR)setPtr, atSetType);
                }
            }
        }

        public unsafe static void SetAppAsDefaultAll(this Windows.Win32.UI.Shell.IApplicationAssociationRegistration @this, string pszAppRegistryName)
        {
            fixed (char* appNamePtr = pszAppRegistryName)
            {
                @this.SetAppAsDefaultAll((Windows.Win32.Foundation.PCWSTR)appNamePtr);
            }
        }

        /// <summary>
        /// The callee fills the caller's STATSTG directly through the pinned address. grfStatFlag
        /// is passed through unchanged.
        /// </summary>
        public unsafe static void Stat(this Windows.Win32.System.Com.IStream @this, out Windows.Win32.System.Com.STATSTG pstatstg, uint grfStatFlag)
        {
            fixed (Windows.Win32.System.Com.STATSTG* statPtr = &pstatstg)
            {
                @this.Stat(statPtr, grfStatFlag);
            }
        }

        /// <summary>
        /// Uses the span length as the requested count. An empty span yields a null element pointer
        /// with a count of 0. The fetched count pointer is passed through as given.
        /// </summary>
        public unsafe static void Next(this Windows.Win32.System.Com.StructuredStorage.IEnumSTATSTG @this, global::System.Span<Windows.Win32.System.Com.STATSTG> rgelt, uint* pceltFetched)
        {
            fixed (Windows.Win32.System.Com.STATSTG* elementsPtr = &rgelt.GetPinnableReference())
            {
                @this.Next((uint)rgelt.Length, elementsPtr, pceltFetched);
            }
        }

        /// <summary>
        /// The stream name is pinned as a PCWSTR. The new stream comes back through the interface's
        /// own out parameter, so no pointer handling is needed for it.
        /// </summary>
        public unsafe static void CreateStream(this Windows.Win32.System.Com.StructuredStorage.IStorage @this, string pwcsName, Windows.Win32.System.Com.StructuredStorage.STGM grfMode, uint reserved1, uint reserved2, out Windows.Win32.System.Com.IStream? ppstm)
        {
            fixed (char* namePtr = pwcsName)
            {
                @this.CreateStream((Windows.Win32.Foundation.PCWSTR)namePtr, grfMode, reserved1, reserved2, out ppstm);
            }
        }

        /// <summary>
        /// reserved1 is already a raw pointer and goes through unchanged. Only the name needs
        /// pinning.
        /// </summary>
        public unsafe static void OpenStream(this Windows.Win32.System.Com.StructuredStorage.IStorage @this, string pwcsName, void* reserved1, Windows.Win32.System.Com.StructuredStorage.STGM grfMode, uint reserved2, out Windows.Win32.System.Com.IStream? ppstm)
        {
            fixed (char* namePtr = pwcsName)
            {
                @this.OpenStream((Windows.Win32.Foundation.PCWSTR)namePtr, reserved1, grfMode, reserved2, out ppstm);
            }
        }

        public unsafe static void CreateStorage(this Windows.Win32.System.Com.StructuredStorage.IStorage @this, string pwcsName, Windows.Win32.System.Com.StructuredStorage.STGM grfMode, uint reserved1, uint reserved2, out Windows.Win32.System.Com.StructuredStorage.IStorage? ppstg)
        {
            fixed (char* namePtr = pwcsName)
            {
                @this.CreateStorage((Windows.Win32.Foundation.PCWSTR)namePtr, grfMode, reserved1, reserved2, out ppstg);
            }
        }

        /// <summary>
        /// snbExclude is an in parameter holding a pointer. Pinning it gives the ushort** the
        /// interface wants. The strings it points to are already native and are not pinned here.
        /// </summary>
        public unsafe static void OpenStorage(this Windows.Win32.System.Com.StructuredStorage.IStorage @this, string pwcsName, Windows.Win32.System.Com.StructuredStorage.IStorage? pstgPriority, Windows.Win32.System.Com.StructuredStorage.STGM grfMode, in ushort* snbExclude, uint reserved, out Windows.Win32.System.Com.StructuredStorage.IStorage? ppstg)
        {
            fixed (ushort** excludePtr = &snbExclude)
            {
                fixed (char* namePtr = pwcsName)
                {
                    @this.OpenStorage((Windows.Win32.Foundation.PCWSTR)namePtr, pstgPriority, grfMode, excludePtr, reserved, out ppstg);
                }
            }
        }

        /// <summary>
        /// The exclusion count is taken from the span length, so the count and the pointer always
        /// describe the same block of interface ids.
        /// </summary>
        public unsafe static void CopyTo(this Windows.Win32.System.Com.StructuredStorage.IStorage @this, global::System.ReadOnlySpan<global::System.Guid> rgiidExclude, ushort** snbExclude, Windows.Win32.System.Com.StructuredStorage.IStorage pstgDest)
        {
            fixed (global::System.Guid* excludeIidsPtr = &rgiidExclude.GetPinnableReference())
            {
                @this.CopyTo((uint)rgiidExclude.Length, excludeIidsPtr, snbExclude, pstgDest);
            }
        }

        /// <summary>
        /// Pins the old and new names. The target storage is passed as an object reference and may
        /// be null.
        /// </summary>
        public unsafe static void MoveElementTo(this Windows.Win32.System.Com.StructuredStorage.IStorage @this, string pwcsName, Windows.Win32.System.Com.StructuredStorage.IStorage? pstgDest, string pwcsNewName, Windows.Win32.System.Com.StructuredStorage.STGMOVE grfFlags)
        {
            fixed (char* newNamePtr = pwcsNewName)
            {
                fixed (char* namePtr = pwcsName)
                {
                    @this.MoveElementTo((Windows.Win32.Foundation.PCWSTR)namePtr, pstgDest, (Windows.Win32.Foundation.PCWSTR)newNamePtr, grfFlags);
                }
            }
        }

        public unsafe static void DestroyElement(this Windows.Win32.System.Com.StructuredStorage.IStorage @this, string pwcsName)
        {
            fixed (char* namePtr = pwcsName)
            {
                @this.DestroyElement((Windows.Win32.Foundation.PCWSTR)namePtr);
            }
        }

        /// <summary>
        /// Pins both names for the one call and passes the old name first.
        /// </summary>
        public unsafe static void RenameElement(this Windows.Win32.System.Com.StructuredStorage.IStorage @this, string pwcsOldName, string pwcsNewName)
        {
            fixed (char* newNamePtr = pwcsNewName)
            {
                fixed (char* oldNamePtr = pwcsOldName)
                {
                    @this.RenameElement((Windows.Win32.Foundation.PCWSTR)oldNamePtr, (Windows.Win32.Foundation.PCWSTR)newNamePtr);
                }
            }
        }

        /// <summary>
        /// pwcsName may be null, in which case fixed yields a null pointer. All three FILETIME
        /// values are in parameters and are pinned so their addresses can be passed without
        /// copying.
        /// </summary>
        public unsafe static void SetElementTimes(this Windows.Win32.System.Com.StructuredStorage.IStorage @this, string? pwcsName, in global::System.Runtime.InteropServices.ComTypes.FILETIME pctime, in global::System.Runtime.InteropServices.ComTypes.FILETIME patime, in global::System.Runtime.InteropServices.ComTypes.FILETIME pmtime)
        {
            fixed (global::System.Runtime.InteropServices.ComTypes.FILETIME* modifiedPtr = &pmtime)
            {
                fixed (global::System.Runtime.InteropServices.ComTypes.FILETIME* accessedPtr = &patime)
                {
                    fixed (global::System.Runtime.InteropServices.ComTypes.FILETIME* createdPtr = &pctime)
                    {
                        fixed (char* namePtr = pwcsName)
                        {
                            @this.SetElementTimes((Windows.Win32.Foundation.PCWSTR)namePtr, createdPtr, accessedPtr, modifiedPtr);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Pins the caller's CLSID, because the interface takes the Guid by pointer.
        /// </summary>
        public unsafe static void SetClass(this Windows.Win32.System.Com.StructuredStorage.IStorage @this, in global::System.Guid clsid)
        {
            fixed (global::System.Guid* clsidPtr = &clsid)
            {
                @this.SetClass(clsidPtr);
            }
        }

        /// <summary>
        /// Same as the IStream Stat wrapper, but on IStorage.
        /// </summary>
        public unsafe static void Stat(this Windows.Win32.System.Com.StructuredStorage.IStorage @this, out Windows.Win32.System.Com.STATSTG pstatstg, uint grfStatFlag)
        {
            fixed (Windows.Win32.System.Com.STATSTG* statPtr = &pstatstg)
            {
                @this.Stat(statPtr, grfStatFlag);
            }
        }

        /// <summary>
        /// Same span-to-pointer pattern as the STATSTG enumerator, here for FORMATETC entries.
        /// </summary>
        public unsafe static void Next(this Windows.Win32.System.Com.IEnumFORMATETC @this, global::System.Span<Windows.Win32.System.Com.FORMATETC> rgelt, uint* pceltFetched)
        {
            fixed (Windows.Win32.System.Com.FORMATETC* elementsPtr = &rgelt.GetPinnableReference())
            {
                @this.Next((uint)rgelt.Length, elementsPtr, pceltFetched);
            }
        }

        /// <summary>
        /// Writes the class id straight into the caller's Guid through the pinned address.
        /// </summary>
        public unsafe static void GetClassID(this Windows.Win32.System.Com.IPersist @this, out global::System.Guid pClassID)
        {
            fixed (global::System.Guid* classIdPtr = &pClassID)
            {
                @this.GetClassID(classIdPtr);
            }
        }

        public unsafe static void GetClassID(this Windows.Win32.System.Com.IPersistStream @this, out global::System.Guid pClassID)
        {
            fixed (global::System.Guid* classIdPtr = &pClassID)
            {
                @this.GetClassID(classIdPtr);
            }
        }

        /// <summary>
        /// The callee writes the maximum size into the caller's ulong.
        /// </summary>
        public unsafe static void GetSizeMax(this Windows.Win32.System.Com.IPersistStream @this, out ulong pcbSize)
        {
            fixed (ulong* sizePtr = &pcbSize)
            {
                @this.GetSizeMax(sizePtr);
            }
        }

        /// <summary>
        /// The array is passed as is, and its length is the number of monikers requested.
        /// </summary>
        public unsafe static void Next(this Windows.Win32.System.Com.IEnumMoniker @this, Windows.Win32.System.Com.IMoniker[] rgelt, uint* pceltFetched)
        {
            @this.Next((uint)rgelt.Length, rgelt, pceltFetched);
        }

        /// <summary>
        /// Pins the caller's uint so the callee can store the registration cookie in it. That
        /// cookie is the dwRegister value later given to NoteChangeTime.
        /// </summary>
        public unsafe static void Register(this Windows.Win32.System.Com.IRunningObjectTable @this, uint grfFlags, object? punkObject, Windows.Win32.System.Com.IMoniker? pmkObjectName, out uint pdwRegister)
        {
            fixed (uint* registerPtr = &pdwRegister)
            {
                @this.Register(grfFlags, punkObject, pmkObjectName, registerPtr);
            }
        }

        /// <summary>
        /// Pins the in FILETIME so its address can be passed. The caller's value is not changed.
        /// </summary>
        public unsafe static void NoteChangeTime(this Windows.Win32.System.Com.IRunningObjectTable @this, uint dwRegister, in global::System.Runtime.InteropServices.ComTypes.FILETIME pfiletime)
        {
            fixed (global::System.Runtime.InteropServices.ComTypes.FILETIME* fileTimePtr = &pfiletime)
            {
                @this.NoteChangeTime(dwRegister, fileTimePtr);
            }
        }

        public unsafe static void GetTimeOfLastChange(this Windows.Win32.System.Com.IRunningObjectTable @this, Windows.Win32.System.Com.IMoniker? pmkObjectName, out global::System.Runtime.InteropServices.ComTypes.FILETIME pfiletime)
        {
            fixed (global::System.Runtime.InteropServices.ComTypes.FILETIME* fileTimePtr = &pfiletime)
            {
                @this.GetTimeOfLastChange(pmkObjectName, fileTimePtr);
            }
        }

        /// <summary>
        /// Receives native string pointers into the span. Converting or freeing those strings is
        /// left to the caller.
        /// </summary>
        public unsafe static void Next(this Windows.Win32.System.Com.IEnumString @this, global::System.Span<Windows.Win32.Foundation.PWSTR> rgelt, uint* pceltFetched)
        {
            fixed (Windows.Win32.Foundation.PWSTR* elementsPtr = &rgelt.GetPinnableReference())
            {
                @this.Next((uint)rgelt.Length, elementsPtr, pceltFetched);
            }
        }

        /// <summary>
        /// Passes the caller's BIND_OPTS by address without copying. Because it is an in parameter,
        /// this method never writes to it.
        /// </summary>
        public unsafe static void SetBindOptions(this Windows.Win32.System.Com.IBindCtx @this, in Windows.Win32.System.Com.BIND_OPTS pbindopts)
        {
            fixed (Windows.Win32.System.Com.BIND_OPTS* optionsPtr = &pbindopts)
            {
                @this.SetBindOptions(optionsPtr);
            }
        }

        /// <summary>
        /// Uses ref, not out, because the callee reads the structure as well as filling it, so the
        /// caller must set it up before the call.
        /// </summary>
        public unsafe static void GetBindOptions(this Windows.Win32.System.Com.IBindCtx @this, ref Windows.Win32.System.Com.BIND_OPTS pbindopts)
        {
            fixed (Windows.Win32.System.Com.BIND_OPTS* optionsPtr = &pbindopts)
            {
                @this.GetBindOptions(optionsPtr);
            }
        }

        public unsafe static void GetClassID(this Windows.Win32.System.Com.IMoniker @this, out global::System.Guid pClassID)
        {
            fixed (global::System.Guid* classIdPtr = &pClassID)
            {
                @this.GetClassID(classIdPtr);
            }
        }

        public unsafe static void GetSizeMax(this Windows.Win32.System.Com.IMoniker @this, out ulong pcbSize)
        {
            fixed (ulong* sizePtr = &pcbSize)
            {
                @this.GetSizeMax(sizePtr);
            }
        }

        /// <summary>
        /// Returns a raw interface pointer with no managed wrapper, so under COM rules the
        /// reference it carries is the caller's to release.
        /// </summary>
        public unsafe static void BindToObject(this Windows.Win32.System.Com.IMoniker @this, Windows.Win32.System.Com.IBindCtx? pbc, Windows.Win32.System.Com.IMoniker? pmkToLeft, in global::System.Guid riidResult, out void* ppvResult)
        {
            fixed (void** resultPtr = &ppvResult)
            {
                fixed (global::System.Guid* riidPtr = &riidResult)
                {
                    @this.BindToObject(pbc, pmkToLeft, riidPtr, resultPtr);
                }
            }
        }

        /// <summary>
        /// Same shape as BindToObject: the interface id is pinned from an in Guid, and the result
        /// is a raw pointer written into the caller's variable.
        /// </summary>
        public unsafe static void BindToStorage(this Windows.Win32.System.Com.IMoniker @this, Windows.Win32.System.Com.IBindCtx? pbc, Windows.Win32.System.Com.IMoniker? pmkToLeft, in global::System.Guid riid, out void* ppvObj)
        {
            fixed (void** objectPtr = &ppvObj)
            {
                fixed (global::System.Guid* riidPtr = &riid)
                {
                    @this.BindToStorage(pbc, pmkToLeft, riidPtr, objectPtr);
                }
            }
        }

        /// <summary>
        /// Pins the caller's uint so the callee can write the hash into it.
        /// </summary>
        public unsafe static void Hash(this Windows.Win32.System.Com.IMoniker @this, out uint pdwHash)
        {
            fixed (uint* hashPtr = &pdwHash)
            {
                @this.Hash(hashPtr);
            }
        }

        public unsafe static void GetTimeOfLastChange(this Windows.Win32.System.Com.IMoniker @this, Windows.Win32.System.Com.IBindCtx? pbc, Windows.Win32.System.Com.IMoniker? pmkToLeft, out global::System.Runtime.InteropServices.ComTypes.FILETIME pFileTime)
        {
            fixed (global::System.Runtime.InteropServices.ComTypes.FILETIME* fileTimePtr = &pFileTime)
            {
                @this.GetTimeOfLastChange(pbc, pmkToLeft, fileTimePtr);
            }
        }

        /// <summary>
        /// The display name arrives as a raw PWSTR in the caller's variable and is not converted
        /// here.
        /// </summary>
        public unsafe static void GetDisplayName(this Windows.Win32.System.Com.IMoniker @this, Windows.Win32.System.Com.IBindCtx? pbc, Windows.Win32.System.Com.IMoniker? pmkToLeft, out Windows.Win32.Foundation.PWSTR ppszDisplayName)
        {
            fixed (Windows.Win32.Foundation.PWSTR* displayNamePtr = &ppszDisplayName)
            {
                @this.GetDisplayName(pbc, pmkToLeft, displayNamePtr);
            }
        }

        /// <summary>
        /// pszDisplayName is already a native pointer and goes through unpinned. Only the eaten
        /// count needs pinning. The resulting moniker comes back through the interface's out
        /// parameter.
        /// </summary>
        public unsafe static void ParseDisplayName(this Windows.Win32.System.Com.IMoniker @this, Windows.Win32.System.Com.IBindCtx? pbc, Windows.Win32.System.Com.IMoniker? pmkToLeft, Windows.Win32.Foundation.PWSTR pszDisplayName, out uint pchEaten, out Windows.Win32.System.Com.IMoniker? ppmkOut)
        {
            fixed (uint* eatenPtr = &pchEaten)
            {
                @this.ParseDisplayName(pbc, pmkToLeft, pszDisplayName, eatenPtr, out ppmkOut);
            }
        }

        /// <summary>
        /// Pins the caller's uint so the callee can write the system moniker value into it.
        /// </summary>
        public unsafe static void IsSystemMoniker(this Windows.Win32.System.Com.IMoniker @this, out uint pdwMksys)
        {
            fixed (uint* systemMonikerPtr = &pdwMksys)
            {
                @this.IsSystemMoniker(systemMonikerPtr);
            }
        }

        /// <summary>
        /// Only the FORMATETC is pinned. The STGMEDIUM goes through with in, because the interface
        /// takes it by reference.
        /// </summary>
        public unsafe static void OnDataChange(this Windows.Win32.System.Com.IAdviseSink @this, in Windows.Win32.System.Com.FORMATETC pFormatetc, in Windows.Win32.System.Com.STGMEDIUM pStgmed)
        {
            fixed (Windows.Win32.System.Com.FORMATETC* formatPtr = &pFormatetc)
            {
                @this.OnDataChange(formatPtr, in pStgmed);
            }
        }

        /// <summary>
        /// The array length is the number of STATDATA entries requested.
        /// </summary>
        public unsafe static void Next(this Windows.Win32.System.Com.IEnumSTATDATA @this, Windows.Win32.System.Com.STATDATA[] rgelt, uint* pceltFetched)
        {
            @this.Next((uint)rgelt.Length, rgelt, pceltFetched);
        }

        /// <summary>
        /// Only the format is pinned. The medium comes back through the interface's own out
        /// parameter.
        /// </summary>
        public unsafe static void GetData(this Windows.Win32.System.Com.IDataObject @this, in Windows.Win32.System.Com.FORMATETC pformatetcIn, out Windows.Win32.System.Com.STGMEDIUM pmedium)
        {
            fixed (Windows.Win32.System.Com.FORMATETC* formatPtr = &pformatetcIn)
            {
                @this.GetData(formatPtr, out pmedium);
            }
        }

        /// <summary>
        /// Uses ref for the medium because the caller supplies it and the callee fills it in place.
        /// </summary>
        public unsafe static void GetDataHere(this Windows.Win32.System.Com.IDataObject @this, in Windows.Win32.System.Com.FORMATETC pformatetc, ref Windows.Win32.System.Com.STGMEDIUM pmedium)
        {
            fixed (Windows.Win32.System.Com.FORMATETC* formatPtr = &pformatetc)
            {
                @this.GetDataHere(formatPtr, ref pmedium);
            }
        }

        public unsafe static void QueryGetData(this Windows.Win32.System.Com.IDataObject @this, in Windows.Win32.System.Com.FORMATETC pformatetc)
        {
            fixed (Windows.Win32.System.Com.FORMATETC* formatPtr = &pformatetc)
            {
                @this.QueryGetData(formatPtr);
            }
        }

        /// <summary>
        /// Pins the input format and the caller's output variable for the one call. The in
        /// parameter's name is kept as it is declared.
        /// </summary>
        public unsafe static void GetCanonicalFormatEtc(this Windows.Win32.System.Com.IDataObject @this, in Windows.Win32.System.Com.FORMATETC pformatectIn, out Windows.Win32.System.Com.FORMATETC pformatetcOut)
        {
            fixed (Windows.Win32.System.Com.FORMATETC* formatOutPtr = &pformatetcOut)
            {
                fixed (Windows.Win32.System.Com.FORMATETC* formatInPtr = &pformatectIn)
                {
                    @this.GetCanonicalFormatEtc(formatInPtr, formatOutPtr);
                }
            }
        }

        /// <summary>
        /// fRelease is passed through unchanged, and the medium goes through with in as the
        /// interface declares.
        /// </summary>
        public unsafe static void SetData(this Windows.Win32.System.Com.IDataObject @this, in Windows.Win32.System.Com.FORMATETC pformatetc, in Windows.Win32.System.Com.STGMEDIUM pmedium, Windows.Win32.Foundation.BOOL fRelease)
        {
            fixed (Windows.Win32.System.Com.FORMATETC* formatPtr = &pformatetc)
            {
                @this.SetData(formatPtr, in pmedium, fRelease);
            }
        }

        /// <summary>
        /// The connection value written through the pinned pointer is the one the caller keeps for
        /// later use with this connection.
        /// </summary>
        public unsafe static void DAdvise(this Windows.Win32.System.Com.IDataObject @this, in Windows.Win32.System.Com.FORMATETC pformatetc, uint advf, Windows.Win32.System.Com.IAdviseSink? pAdvSink, out uint pdwConnection)
        {
            fixed (uint* connectionPtr = &pdwConnection)
            {
                fixed (Windows.Win32.System.Com.FORMATETC* formatPtr = &pformatetc)
                {
                    @this.DAdvise(formatPtr, advf, pAdvSink, connectionPtr);
                }
            }
        }

        /// <summary>
        /// Raw-PWSTR counterpart of the string-returning GetName above. The caller gets the native
        /// pointer, not a copy.
        /// </summary>
        public unsafe static void GetName(this Windows.Win32.UI.Shell.IAssocHandler @this, out Windows.Win32.Foundation.PWSTR ppsz)
        {
            fixed (Windows.Win32.Foundation.PWSTR* namePtr = &ppsz)
            {
                @this.GetName(namePtr);
            }
        }

        public unsafe static void GetUIName(this Windows.Win32.UI.Shell.IAssocHandler @this, out Windows.Win32.Foundation.PWSTR ppsz)
        {
            fixed (Windows.Win32.Foundation.PWSTR* namePtr = &ppsz)
            {
                @this.GetUIName(namePtr);
            }
        }

        /// <summary>
        /// Raw-PWSTR counterpart of the string-returning GetIconLocation. Both the path and the
        /// index are written through pinned pointers.
        /// </summary>
        public unsafe static void GetIconLocation(this Windows.Win32.UI.Shell.IAssocHandler @this, out Windows.Win32.Foundation.PWSTR ppszPath, out int pIndex)
        {
            fixed (int* indexPtr = &pIndex)
            {
                fixed (Windows.Win32.Foundation.PWSTR* pathPtr = &ppszPath)
                {
                    @this.GetIconLocation(pathPtr, indexPtr);
                }
            }
        }

        /// <summary>
        /// Pins the description string for the one call.
        /// </summary>
        public unsafe static void MakeDefault(this Windows.Win32.UI.Shell.IAssocHandler @this, string pszDescription)
        {
            fixed (char* descriptionPtr = pszDescription)
            {
                @this.MakeDefault((Windows.Win32.Foundation.PCWSTR)descriptionPtr);
            }
        }

        /// <summary>
        /// pszIconFile is a buffer the caller supplies, and cchMax is its capacity. Both go through
        /// unchanged, and only the index and flag outputs are pinned.
        /// </summary>
        public unsafe static void GetIconLocation(this Windows.Win32.UI.Shell.IExtractIconW @this, uint uFlags, Windows.Win32.Foundation.PWSTR pszIconFile, uint cchMax, out int piIndex, out uint pwFlags)
        {
            fixed (uint* flagsPtr = &pwFlags)
            {
                fixed (int* indexPtr = &piIndex)
                {
                    @this.GetIconLocation(uFlags, pszIconFile, cchMax, indexPtr, flagsPtr);
                }
            }
        }

        /// <summary>
        /// Puts each icon handle the callee returns into a DestroyIconSafeHandle that owns it, so
        /// disposing or finalizing the wrapper destroys the icon.
        /// </summary>
        public unsafe static void Extract(this Windows.Win32.UI.Shell.IExtractIconW @this, string pszFile, uint nIconIndex, out DestroyIconSafeHandle phiconLarge, out DestroyIconSafeHandle phiconSmall, uint nIconSize)
        {
            fixed (char* filePtr = pszFile)
            {
                // Locals receive the handles first, because a pointer into an out SafeHandle
                // parameter cannot be passed to native code.
                Windows.Win32.UI.WindowsAndMessaging.HICON largeIcon, smallIcon;
                @this.Extract((Windows.Win32.Foundation.PCWSTR)filePtr, nIconIndex, &largeIcon, &smallIcon, nIconSize);
                phiconLarge = new DestroyIconSafeHandle((nint)largeIcon, true);
                phiconSmall = new DestroyIconSafeHandle((nint)smallIcon, true);
            }
        }

        /// <summary>
        /// Accepts the progid key as a SafeHandle, which may be null, and keeps it alive for the
        /// native call. A null key is sent as a default HKEY.
        /// </summary>
        public unsafe static void Init(this Windows.Win32.UI.Shell.IQueryAssociations @this, uint flags, string pszAssoc, global::System.Runtime.InteropServices.SafeHandle? hkProgid, Windows.Win32.Foundation.HWND hwnd)
        {
            // Set only by a successful DangerousAddRef, so the finally block releases exactly the
            // reference it took.
            bool addedRef = false;
            try
            {
                fixed (char* assocPtr = pszAssoc)
                {
                    Windows.Win32.System.Registry.HKEY progidKey;
                    if (hkProgid != null)
                    {
                        // Bumps the handle's reference count so it cannot be closed on another
                        // thread while its raw value is in use below.
                        hkProgid.DangerousAddRef(ref addedRef);
                        progidKey = (Windows.Win32.System.Registry.HKEY)hkProgid.DangerousGetHandle();
                    }
                    else
                    {
                        progidKey = default(Windows.Win32.System.Registry.HKEY);
                    }
                    @this.Init(flags, (Windows.Win32.Foundation.PCWSTR)assocPtr, progidKey, hwnd);
                }
            }
            finally
            {
                if (addedRef)
                {
                    // The null-forgiving operator is justified here because addedRef can only be
                    // true when hkProgid was not null.
                    hkProgid!.DangerousRelease();
                }
            }
        }

        /// <summary>
        /// Low-level form used by the bool GetString above. pcchOut carries the buffer capacity in
        /// and the character count out through the same pinned variable.
        /// </summary>
        public unsafe static void GetString(this Windows.Win32.UI.Shell.IQueryAssociations @this, uint flags, Windows.Win32.UI.Shell.ASSOCSTR str, string? pszExtra, Windows.Win32.Foundation.PWSTR pszOut, ref uint pcchOut)
        {
            fixed (uint* lengthPtr = &pcchOut)
            {
                // A null pszExtra becomes a null PCWSTR.
                fixed (char* extraPtr = pszExtra)
                {
                    @this.GetString(flags, str, (Windows.Win32.Foundation.PCWSTR)extraPtr, pszOut, lengthPtr);
                }
            }
        }

        /// <summary>
        /// The key handle is written into a local and then owned by a SafeRegistryHandle created
        /// with ownsHandle true, so disposing it closes the key.
        /// </summary>
        public unsafe static void GetKey(this Windows.Win32.UI.Shell.IQueryAssociations @this, uint flags, Windows.Win32.UI.Shell.ASSOCKEY key, string? pszExtra, out Microsoft.Win32.SafeHandles.SafeRegistryHandle phkeyOut)
        {
            fixed (char* extraPtr = pszExtra)
            {
                Windows.Win32.System.Registry.HKEY keyHandle;
                @this.GetKey(flags, key, (Windows.Win32.Foundation.PCWSTR)extraPtr, &keyHandle);
                phkeyOut = new Microsoft.Win32.SafeHandles.SafeRegistryHandle((nint)keyHandle, true);
            }
        }

        /// <summary>
        /// The output buffer and its byte count are already raw pointers and go through as given.
        /// Only pszExtra needs pinning.
        /// </summary>
        public unsafe static void GetData(this Windows.Win32.UI.Shell.IQueryAssociations @this, uint flags, Windows.Win32.UI.Shell.ASSOCDATA data, string? pszExtra, void* pvOut, uint* pcbOut)
        {
            fixed (char* extraPtr = pszExtra)
            {
                @this.GetData(flags, data, (Windows.Win32.Foundation.PCWSTR)extraPtr, pvOut, pcbOut);
            }
        }

        /// <summary>
        /// Pins the interface id and the caller's void* variable. The enumerator comes back as a
        /// raw pointer with its reference left to the caller.
        /// </summary>
        public unsafe static void GetEnum(this Windows.Win32.UI.Shell.IQueryAssociations @this, uint flags, Windows.Win32.UI.Shell.ASSOCENUM assocenum, string? pszExtra, in global::System.Guid riid, out void* ppvOut)
        {
            fixed (void** outPtr = &ppvOut)
            {
                fixed (global::System.Guid* riidPtr = &riid)
                {
                    fixed (char* extraPtr = pszExtra)
                    {
                        @this.GetEnum(flags, assocenum, (Windows.Win32.Foundation.PCWSTR)extraPtr, riidPtr, outPtr);
                    }
                }
            }
        }

        /// <summary>
        /// Non-generic BindToHandler: the caller supplies the interface id, and the result comes
        /// back as a plain object.
        /// </summary>
        public unsafe static void BindToHandler(this Windows.Win32.UI.Shell.IShellItem @this, Windows.Win32.System.Com.IBindCtx? pbc, in global::System.Guid bhid, in global::System.Guid riid, out object ppv)
        {
            fixed (global::System.Guid* riidPtr = &riid)
            {
                fixed (global::System.Guid* bhidPtr = &bhid)
                {
                    @this.BindToHandler(pbc, bhidPtr, riidPtr, out ppv);
                }
            }
        }

        /// <summary>
        /// The name arrives as a raw PWSTR in the caller's variable.
        /// </summary>
        public unsafe static void GetDisplayName(this Windows.Win32.UI.Shell.IShellItem @this, Windows.Win32.UI.Shell.SIGDN sigdnName, out Windows.Win32.Foundation.PWSTR ppszName)
        {
            fixed (Windows.Win32.Foundation.PWSTR* namePtr = &ppszName)
            {
                @this.GetDisplayName(sigdnName, namePtr);
            }
        }

        /// <summary>
        /// sfgaoMask chooses which attributes to query. The result is written straight into the
        /// caller's uint.
        /// </summary>
        public unsafe static void GetAttributes(this Windows.Win32.UI.Shell.IShellItem @this, uint sfgaoMask, out uint psfgaoAttribs)
        {
            fixed (uint* attributesPtr = &psfgaoAttribs)
            {
                @this.GetAttributes(sfgaoMask, attributesPtr);
            }
        }

        /// <summary>
        /// The callee writes the comparison order into the caller's int. The hint is passed through
        /// unchanged.
        /// </summary>
        public unsafe static void Compare(this Windows.Win32.UI.Shell.IShellItem @this, Windows.Win32.UI.Shell.IShellItem? psi, uint hint, out int piOrder)
        {
            fixed (int* orderPtr = &piOrder)
            {
                @this.Compare(psi, hint, orderPtr);
            }
        }

        /// <summary>
        /// Pointer-based overload of the IEnumAssocHandlers Next. It leaves the fetched count to
        /// the caller's pointer instead of returning it.
        /// </summary>
        public unsafe static void Next(this Windows.Win32.UI.Shell.IEnumAssocHandlers @this, Windows.Win32.UI.Shell.IAssocHandler[] rgelt, uint* pceltFetched)
        {
            @this.Next((uint)rgelt.Length, rgelt, pceltFetched);
        }
    }
}
namespace Windows.Win32.UI.Shell.Common
{
    /// <summary>
    /// Stack-only owner of a pointer to an ITEMIDLIST that Dispose frees with CoTaskMemFree. The
    /// list must therefore come from COM task memory. Each copy of the struct holds the same
    /// pointer, so only one copy may be disposed.
    /// </summary>
    public ref struct PIDLIST_ABSOLUTEHandle
    {
        /// <summary>
        /// Becomes null after Dispose. Both the bool conversion and Dispose depend on that.
        /// </summary>
        private unsafe Windows.Win32.UI.Shell.ITEMIDLIST* ptr;

        public unsafe PIDLIST_ABSOLUTEHandle(in Windows.Win32.UI.Shell.ITEMIDLIST ptr)
        {
            // Unsafe.AsPointer takes the address of the referenced ITEMIDLIST without pinning it,
            // so the reference must point into memory the garbage collector does not move.
            this.ptr = (Windows.Win32.UI.Shell.ITEMIDLIST*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref global::System.Runtime.CompilerServices.Unsafe.AsRef(in ptr));
        }

        /// <summary>
        /// True until Dispose runs or while the handle wraps a non-null list, which lets callers
        /// write if (handle) before using it.
        /// </summary>
        public static unsafe implicit operator bool(in Windows.Win32.UI.Shell.Common.PIDLIST_ABSOLUTEHandle @this)
        {
            return @this.ptr != null;
        }

        /// <summary>
        /// Allows an ITEMIDLIST reference to be used wherever this handle is expected. Ownership of
        /// the memory passes to the new handle.
        /// </summary>
        public static implicit operator Windows.Win32.UI.Shell.Common.PIDLIST_ABSOLUTEHandle(in Windows.Win32.UI.Shell.ITEMIDLIST pidl)
        {
            return new PIDLIST_ABSOLUTEHandle(in pidl);
        }

        public unsafe void Dispose()
        {
            // The check together with clearing ptr after the free makes repeated Dispose calls on
            // the same copy do nothing.
            if (ptr != null)
            {
                CorePInvoke.CoTaskMemFree((void*)ptr);
                ptr = null;
            }
        }
    }
}
namespace Windows.Win32.UI.WindowsAndMessaging
{
    /// <summary>
    /// Stack-only owner of an icon handle that Dispose destroys with DestroyIcon, clearing the
    /// field afterwards so the icon is destroyed at most once for this copy.
    /// </summary>
    public ref struct HICON_Handle
    {
        /// <summary>
        /// Cleared to default after DestroyIcon, which makes IsNull true and turns later Dispose
        /// calls into no-ops.
        /// </summary>
        private Windows.Win32.UI.WindowsAndMessaging.HICON ptr;

        public HICON_Handle(in Windows.Win32.UI.WindowsAndMessaging.HICON handle)
        {
            ptr = handle;
        }

        public static implicit operator bool(in Windows.Win32.UI.WindowsAndMessaging.HICON_Handle @this)
        {
            return !@this.ptr.IsNull;
        }

        /// <summary>
        /// Exposes the raw handle value for APIs that take nint. The handle stays owned by this
        /// struct.
        /// </summary>
        public static implicit operator nint(in Windows.Win32.UI.WindowsAndMessaging.HICON_Handle @this)
        {
            return (nint)@this.ptr;
        }

        public void Dispose()
        {
            if (!ptr.IsNull)
            {
                CorePInvoke.DestroyIcon(ptr);
                ptr = default(Windows.Win32.UI.WindowsAndMessaging.HICON);
            }
        }
    }
}
namespace Windows.Win32.Security.Credentials
{
    /// <summary>
    /// Stack-only owner of a CREDENTIALW pointer that Dispose releases with CredFree. As with the
    /// other handles, only one copy should be disposed.
    /// </summary>
    public ref struct CredHandle
    {
        private unsafe Windows.Win32.Security.Credentials.CREDENTIALW* ptr;

        /// <summary>
        /// Copies the pointer value. The caller's variable is untouched and still points to the
        /// same memory.
        /// </summary>
        public unsafe CredHandle(in Windows.Win32.Security.Credentials.CREDENTIALW* pointer)
        {
            ptr = pointer;
        }

        public static unsafe implicit operator bool(in Windows.Win32.Security.Credentials.CredHandle @this)
        {
            return @this.ptr != null;
        }

        public unsafe void Dispose()
        {
            // Releasing only a non-null pointer and then setting it to null makes a second Dispose
            // on this copy do nothing.
            if (ptr != null)
            {
                CorePInvoke.CredFree((void*)ptr);
                ptr = null;
            }
        }
    }
}
