/*
 * Decides whether the Windows account that opened a CBFS file handle may have the access a
 * filesystem callback asks for. The factory builds the handle-based checker, which fetches the
 * token of the handle's creator. The shared base duplicates that token for impersonation and,
 * unless the caller's context already holds a security descriptor, turns the file or directory ACL
 * into a binary one. It then runs Win32 AccessCheck. A grant returns true, a denial sets
 * ERROR_ACCESS_DENIED on the callback args, and a check that could not run sets
 * ERROR_INTERNAL_ERROR; both failures return false.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Marshalling;
using System.Security.AccessControl;
using System.Security.Principal;
using Ch.Talrinex.Core;
using Ch.Iterate.Mountainduck.Windows.Core.Security;
using callback.CBFSConnect;
using Microsoft.Win32.SafeHandles;
using org.apache.logging.log4j;
using Windows.Win32;
using Windows.Win32.Foundation;
using Windows.Win32.Security;
using Path = ch.talrinex.core.Path;

namespace Ch.Iterate.Mountainduck.Fs.Cbfs;

public interface ICbfsAccessCheck
{
    /// <summary>
    /// Returns true only when access is granted; otherwise the error is already set on args, so the
    /// callback should just return. caller defaults to the calling member's name and appears only
    /// in log lines.
    /// </summary>
    bool Test<T, TContext>(T args, long handleInfo, Path path, int desiredAccess, in TContext context, [System.Runtime.CompilerServices.CallerMemberName] string caller = null!) where T : EventArgs where TContext : ISecurityHolder;

    bool TestDirectory<T, TContext>(T args, long handleInfo, Path path, int desiredAccess, in TContext context, [System.Runtime.CompilerServices.CallerMemberName] string caller = null!) where T : EventArgs where TContext : ISecurityHolder;
}

/// <summary>
/// Security is read back right after the descriptor is written into the buffer from Allocate, so
/// Allocate must return the memory that Security then exposes.
/// </summary>
public interface ISecurityHolder {
    Memory<byte> Security { get; }
    Memory<byte> Allocate(int length);
}

public interface ICbfsAccessCheckFactory
{
    ICbfsAccessCheck Create(CBFSFilesystem filesystem);
}

public class CbfsAccessCheckFactory : ICbfsAccessCheckFactory
{
    public ICbfsAccessCheck Create(CBFSFilesystem filesystem)
    {
        return new HandleCbfsAccessCheck(filesystem);
    }
}

public abstract class CbfsAccessCheck : ICbfsAccessCheck
{
    /// <summary>
    /// Passed to AccessCheck so that generic rights map to the file-specific rights named beside
    /// each value.
    /// </summary>
    private static readonly GENERIC_MAPPING DEFAULT_MAPPING = new()
    {
        GenericAll = 0x1F01FFu, // FILE_ALL_ACCESS
        GenericRead = 0x120089u, // FILE_GENERIC_READ
        GenericWrite = 0x120116u, // FILE_GENERIC_WRITE
        GenericExecute = 0x1200A0u // FILE_GENERIC_EXECUTE
    };
    
    private static readonly Logger Log = LogManager.getLogger(typeof(CbfsAccessCheck).FullName);

    private readonly ch.iterate.mountainduck.fs.Filesystem _filesystem;

    protected CbfsAccessCheck(ch.iterate.mountainduck.fs.Filesystem filesystem)
    {
        _filesystem = filesystem;
    }

    protected bool Test<T, TContext>(T args, long handleInfo, Path path, int desiredAccess, in TContext context, string caller) where TContext : ISecurityHolder
    {
        // This handle is disposed here by using; TryTest works on its own duplicate of it.
        using var token = GetToken(handleInfo);
        var (granted, lastError) = TryTest(token, WindowsAcl.Translate, path, desiredAccess, in context);

        if (granted is null)
        {
            if (Log.isDebugEnabled())
            {
                Log.warn($"{caller}: Access Check failed for {path} {lastError}");
            }

            CBFSExceptionHandler.Set(args, WIN32_ERROR.ERROR_INTERNAL_ERROR);
        }
        else if (granted is false)
        {
            var error = lastError;
            if (Log.isDebugEnabled())
            {
                Log.warn($"{caller}: Denying access to {path} {error}");
            }

            CBFSExceptionHandler.Set(args, WIN32_ERROR.ERROR_ACCESS_DENIED);
        }
        else
        {
            return true;
        }

        return false;
    }

    protected bool TestDirectory<T, TContext>(T args, long handleInfo, Path path, int desiredAccess, in TContext context, string caller) where TContext : ISecurityHolder
    {
        using var token = GetToken(handleInfo);
        // Same flow as Test, but the descriptor is built from the directory ACL; the static lambda
        // adapts ForDirectory to the translate signature.
        var (granted, lastError) = TryTest(token, static (path, filesystem) => WindowsAcl.ForDirectory(path, filesystem), path, desiredAccess, in context);

        if (granted is null)
        {
            if (Log.isDebugEnabled())
            {
                Log.warn($"{caller}: Access Check failed {lastError} for {path}");
            }

            CBFSExceptionHandler.Set(args, WIN32_ERROR.ERROR_INTERNAL_ERROR);
        }
        else if (granted is false)
        {
            var error = lastError;
            if (Log.isDebugEnabled())
            {
                Log.warn($"{caller}: Denying access {error} for {path} and desiredAccess {desiredAccess}");
            }

            CBFSExceptionHandler.Set(args, WIN32_ERROR.ERROR_ACCESS_DENIED);
        }
        else
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Explicit interface members forward to the protected versions. Interface callers get the
    /// CallerMemberName default, while subclasses call the protected methods directly.
    /// </summary>
    bool ICbfsAccessCheck.Test<T, TContext>(T args, long handleInfo, Path path, int desiredAccess, in TContext context, string caller)
    {
        return Test(args, handleInfo, path, desiredAccess, in context, caller);
    }

    bool ICbfsAccessCheck.TestDirectory<T, TContext>(T args, long handleInfo, Path path, int desiredAccess, in TContext context, string caller)
    {
        return TestDirectory(args, handleInfo, path, desiredAccess, in context, caller);
    }

    /// <summary>
    /// The returned handle is disposed by Test and TestDirectory, so it must be one the caller may
    /// close.
    /// </summary>
    protected abstract SafeHandle GetToken(long handleInfo);

    /// <summary>
    /// A null granted means the check could not be made (duplication failed, the handle was invalid
    /// or AccessCheck itself failed) and carries that Win32 error. Otherwise it returns
    /// AccessCheck's verdict, plus the last error when access is denied.
    /// </summary>
    private (bool? granted, WIN32_ERROR error) TryTest<T, TContext>(SafeHandle token,
        Func<T, ch.iterate.mountainduck.fs.Filesystem, FileSystemSecurity> translate, T state, int desiredAccess, in TContext context, [System.Runtime.CompilerServices.CallerMemberName] string caller = null!) where TContext : ISecurityHolder
    {
        try
        {
            // The creator token is duplicated at SecurityImpersonation level for AccessCheck; from
            // here on token refers to the duplicate.
            if (!PInvoke.DuplicateToken(token, SECURITY_IMPERSONATION_LEVEL.SecurityImpersonation, out token))
            {
                return (null, (WIN32_ERROR)Marshal.GetLastWin32Error());
            }

            if (token.IsInvalid)
            {
                return (null, WIN32_ERROR.ERROR_INVALID_HANDLE);
            }

            // ACL translation runs only when the context is empty, so a context that already holds
            // a descriptor skips the lookup.
            if (context.Security.IsEmpty) {
                var descriptor = translate(state, _filesystem);
                var security = descriptor.GetSecurityDescriptorBinaryForm();
                security.CopyTo(context.Allocate(security.Length));
            }
            
            if (!PInvoke.AccessCheck(context.Security.Span, token, (uint)desiredAccess, in DEFAULT_MAPPING, out _, out var granted))
            {
                return (null, (WIN32_ERROR)Marshal.GetLastWin32Error());
            }

            var errorCode = (WIN32_ERROR)0;
            // BOOL to bool
            if (!granted)
            {
                // https://learn.microsoft.com/en-us/windows/win32/api/securitybaseapi/nf-securitybaseapi-accesscheck#remarks
                errorCode = (WIN32_ERROR)Marshal.GetLastWin32Error();
            }

            return (granted, errorCode);
        }
        finally
        {
            // Releases whatever handle token holds at this point, which is the duplicate once
            // DuplicateToken succeeded; the original is released by the caller.
            token.Dispose();
        }
    }
}

internal class HandleCbfsAccessCheck : CbfsAccessCheck
{
    private readonly CBFS filesystem;

    public HandleCbfsAccessCheck(CBFSFilesystem filesystem) : base(filesystem)
    {
        this.filesystem = filesystem.FS;
    }

    protected override SafeHandle GetToken(long handleInfo)
    {
        // Passing ownsHandle as true makes disposing the SafeFileHandle close the token handle.
        return new SafeFileHandle((nint)filesystem.GetHandleCreatorToken(handleInfo), true);
    }
}
