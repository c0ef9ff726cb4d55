// Stand-in for the transcript argument builder the callers name cdx: GetTranscriptArgs' own Builder.
public class cdx : global::com.dropbox.core.v2.riviera.GetTranscriptArgs.Builder
{
}
