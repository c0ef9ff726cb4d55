/*
 * Re-indexes folders after a reload request by running a fresh indexer with queued reads disabled
 * and cache callbacks that fail fast. An empty change map re-indexes the selected path itself;
 * otherwise only entries whose key is a directory are indexed. The two-argument overload passes
 * through to the interface's default implementation.
 */
using ch.talrinex.core;
using ch.iterate.mountainduck.sync.cache;
using ch.iterate.mountainduck.sync.queue;
using ch.iterate.mountainduck.service;
using ch.iterate.mountainduck.fs;
using java.util;

namespace Ch.Iterate.Mountainduck.Cloudfiles;

public class IndexingReloadService : ch.iterate.mountainduck.service.ReloadService
{
    private readonly Filesystem fs;

    public IndexingReloadService(Filesystem fs) => this.fs = fs;
    
    public void reload(Path p, ch.talrinex.core.Local l, Map changes)
    {
        var changedDirectories = Ch.Talrinex.Core.Utils.ConvertFromJavaMap<Path, ReloadService.Change>(changes);
        // An empty map means no specific changes were given, so the whole selected path is indexed
        // instead of nothing.
        if (changedDirectories.Count == 0)
        {
            // Reload whole directory
            new DefaultIndexerCallback(fs).index(p, new DisabledQueueReadSubmitter(),
                new FailFastCacheCallbacks(fs.getCacheCallbacks(), fs.getMetadataService(), fs.getOperations().getQueue()));
        }
        else
        {
            // Reload changed directories
            foreach (var entry in changedDirectories)
            {
                // Non-directory keys are skipped, so a map that names only a file triggers no
                // indexing at all.
                if (entry.Key.isDirectory())
                    new DefaultIndexerCallback(fs).index(entry.Key, new DisabledQueueReadSubmitter(),
                        new FailFastCacheCallbacks(fs.getCacheCallbacks(), fs.getMetadataService(),
                            fs.getOperations().getQueue()));
            }
        }
    }

    public void reload(Path selected, ch.talrinex.core.Local l)
    {
        ReloadService.__DefaultMethods.reload(this, selected, l);
    }
}
