/*
 * Keeps a persistent record of pending operations for one metadata key, stored per working
 * directory as a dictionary from item identifier to a state dictionary. Each read and write asks
 * the workdir retrieval for the current working directory. Paths are turned into identifiers
 * through the file id mapper, falling back to the path's alias, and identifiers are mapped back to
 * paths the same way.
 */
using ch.talrinex.core;
using ch.talrinex.core.exception;
using ch.iterate.mountainduck.fs;
using ch.iterate.mountainduck.sync.metadata;
using com.dd.plist;
using org.apache.logging.log4j;

namespace Ch.Iterate.Mountainduck.Cloudfiles;

public class PendingOperations
{
    private static readonly Logger Log = LogManager.getLogger(typeof(PendingOperations).FullName);
    private readonly MetadataService metadata;
    private readonly WorkdirRetrieval workdir;
    private readonly FileidMapper fileid;
    private readonly MetadataStorage.Key key;

    public PendingOperations(MetadataService metadata, WorkdirRetrieval workdir, FileidMapper fileid, MetadataStorage.Key key)
    {
        this.metadata = metadata;
        this.workdir = workdir;
        this.fileid = fileid;
        this.key = key;
    }

    public MetadataStorage.Key Key => key;

    public NSDictionary read()
    {
        // Returns every entry stored under this key, which submitters replay when they open.
        return MetadataStorage.wrap(metadata.read(workdir.getWorkdir(), key));
    }
        
    public Path reverse(string itemIdentifier)
    {
        return (Path)fileid.reverse(itemIdentifier);
    }

    /// <summary>
    /// Returns null when neither a mapping nor an alias exists, so every caller must handle a null
    /// identifier.
    /// </summary>
    public string resolve(Path file)
    {
        try
        {
            // Resolve the stable native identifier
            return (string)fileid.get(file);
        }
        catch (NotfoundException)
        {
            // A blank or whitespace alias counts as no alias, and null is returned.
            if (!string.IsNullOrWhiteSpace(file.getAlias()))
            {
                Log.warn("Resolve {} from alias with no mapping in metadata", file);
                return file.getAlias(); // Fallback to follow the case-sensitivity of the file.
            }
            else
            {
                Log.warn($"Unable to resolve path for {file}");
            }
            return null;
        }
    }

    public void add(string itemIdentifier, NSDictionary state)
    {
        // Passes a one-entry dictionary with an empty removal set, so only this identifier's state
        // is written.
        NSDictionary dict = new();
        dict.put(itemIdentifier, state);
        metadata.update(workdir.getWorkdir(), key, dict, java.util.Collections.EMPTY_SET);
    }

    public void remove(string itemIdentifier)
    {
        // The reverse of add: no new entries, and a removal set holding just this identifier.
        var removed = new java.util.HashSet();
        removed.add(itemIdentifier);

        metadata.update(workdir.getWorkdir(), key, new NSDictionary(), removed);
    }

    public void remove(Path file)
    {
        // When the path cannot be resolved, nothing is removed and no error is raised.
        var id = resolve(file);
        if (id is not null)
        {
            remove(id);
        }
    }
}
