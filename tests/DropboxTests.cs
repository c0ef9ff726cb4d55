/*
 * Drives the riviera client's async Markdown and transcript builders against an in-process
 * DbxApiServer. Each test checks the JSON arguments the server received, polls the check call
 * until a result arrives, and reads the errors the server raises. Further tests check that each
 * model's serializer writes the expected JSON and reads its own output back to an equal object.
 * Expected JSON is built as System.Text.Json trees and compared as trees, so field order and
 * whitespace do not matter.
 */
using System;
using System.Text.Json;
using System.Text.Json.Nodes;
using com.dropbox.core;
using com.dropbox.core.v2;
using com.dropbox.core.v2.@async;
using com.dropbox.core.v2.riviera;
using Xunit;

/// <summary>
/// Through IClassFixture, xUnit creates one server for all tests of DropboxTests and disposes it
/// once after the last one.
/// </summary>
public sealed class DropboxServerFixture : IDisposable
{
	public readonly DbxApiServer Server = new DbxApiServer();

	public void Dispose() => Server.Dispose();
}

// Expected JSON is built here with System.Text.Json from the field names the models' builders and tags use
// (withFileIdOrUrl -> "file_id_or_url", Tag.SERVER_ERROR -> "server_error", ...), and compared as JSON trees.
public class DropboxTests : IClassFixture<DropboxServerFixture>
{
	private readonly DbxApiServer server;

	private readonly DbxAppRivieraRequests client;

	/// <summary>
	/// xUnit builds a new test class instance for each test, so both files are put on the shared
	/// server again before every test, and every test gets its own client against the server's URL.
	/// </summary>
	public DropboxTests(DropboxServerFixture fixture)
	{
		server = fixture.Server;
		server.putFile("id:report", "Quarterly report.");
		server.putFile("https://www.dropbox.com/s/talk.m4a", "Welcome to dropbox. Today we talk.");
		client = new DbxAppRivieraRequests(new DbxRawClientV2(server.Url));
	}

	private static void AssertJson(string expected, string actual)
	{
		// DeepEquals compares the parsed trees. On a mismatch the message shows both texts.
		Assert.True(JsonNode.DeepEquals(JsonNode.Parse(expected), JsonNode.Parse(actual)), expected + " != " + actual);
	}

	/// <summary>
	/// Serializes a JsonObject, an anonymous object or a bare string into the JSON text that
	/// AssertJson parses.
	/// </summary>
	private static string Json(object value) => JsonSerializer.Serialize(value);

	[Fact]
	public void MarkdownBuilderStartsAJobWithItsArgumentsAndTheCheckReadsItsResult()
	{
		// start() posts the collected arguments and returns the launch result. The Java Boolean
		// constants are needed because the builder takes boxed Java values.
		LaunchResultBase launch = client.getMarkdownAsyncBuilder(FileIdOrUrl.fileId("id:report"))
			.withEnableOcr(java.lang.Boolean.TRUE)
			.withEmbedImages(java.lang.Boolean.FALSE)
			.start();

		Assert.True(launch.isAsyncJobId());
		// The server records the argument JSON for each job, looked up here by the returned job
		// ID.
		AssertJson(Json(new JsonObject
		{
			["file_id_or_url"] = new JsonObject { [".tag"] = "file_id", ["file_id"] = "id:report" },
			["enable_ocr"] = true,
			["embed_images"] = false,
		}), server.postedArguments(launch.getAsyncJobIdValue()));
		GetMarkdownResult result;
		// This check returns null while the job is still running, so the loop polls every 10 ms
		// until a result comes back.
		while ((result = client.getMarkdownAsyncCheck(launch.getAsyncJobIdValue())) == null)
		{
			System.Threading.Thread.Sleep(10);
		}
		Assert.Equal("Quarterly report.", result.getMarkdown());
	}

	[Fact]
	public void TranscriptBuilderStartsAJobWithItsArgumentsAndTheCheckReadsItsResult()
	{
		// The file is named by URL here, so the union is written with the "url" tag instead of
		// "file_id".
		LaunchResultBase launch = client.getTranscriptAsyncBuilder(FileIdOrUrl.url("https://www.dropbox.com/s/talk.m4a"))
			.withTimestampLevel(TimestampLevel.UNKNOWN)
			.withIncludedSpecialWords("Dropbox")
			.withAudioLanguage("en")
			.start();

		Assert.True(launch.isAsyncJobId());
		AssertJson(Json(new JsonObject
		{
			["file_id_or_url"] = new JsonObject { [".tag"] = "url", ["url"] = "https://www.dropbox.com/s/talk.m4a" },
			["timestamp_level"] = "unknown",
			["included_special_words"] = "Dropbox",
			["audio_language"] = "en",
		}), server.postedArguments(launch.getAsyncJobIdValue()));
		GetTranscriptAsyncCheckResult check;
		// Unlike the Markdown check, the transcript check returns a union whose in_progress tag
		// marks a job that is still running, rather than null.
		while ((check = client.getTranscriptAsyncCheck(launch.getAsyncJobIdValue())).isInProgress())
		{
			System.Threading.Thread.Sleep(10);
		}
		Assert.Equal("Welcome to Dropbox.\n\nToday we talk.", check.getCompleteValue().getTranscript());
	}

	[Fact]
	public void BuildersRefuseANullClientOrBuilder()
	{
		// The NullPointerException message names the null constructor parameter, which is what
		// each assertion compares.
		Assert.Equal("_client", Assert.Throws<java.lang.NullPointerException>(() => new DbxAppGetMarkdownAsyncBuilder(null, GetMarkdownArgs.newBuilder())).getMessage());
		Assert.Equal("_builder", Assert.Throws<java.lang.NullPointerException>(() => new DbxAppGetMarkdownAsyncBuilder(client, null)).getMessage());
		Assert.Equal("_client", Assert.Throws<java.lang.NullPointerException>(() => new DbxAppGetTranscriptAsyncBuilder(null, GetTranscriptArgs.newBuilder())).getMessage());
		Assert.Equal("_builder", Assert.Throws<java.lang.NullPointerException>(() => new DbxAppGetTranscriptAsyncBuilder(client, null)).getMessage());
	}

	[Fact]
	public void RefusedStartOrCheckRaisesTheServersError()
	{
		// "id:missing" was never put on the server, so start() fails and the exception carries a
		// ContentApiV2Error value.
		var refused = Assert.Throws<DbxApiException>(() => client.getMarkdownAsyncBuilder(FileIdOrUrl.fileId("id:missing")).start());

		Assert.True(((ContentApiV2Error)refused.getErrorValue()).isUserError());
		// A check on a job ID the server never issued fails with that error value.
		Assert.Equal("invalid_async_job_id", Assert.Throws<DbxApiException>(() => client.getTranscriptAsyncCheck("dbjid:none")).getErrorValue());
	}

	[Fact]
	public void GetTranscriptArgsWritesItsFieldsAndReadsBack()
	{
		// Only the file and language are set. The expected JSON shows the values written for unset
		// fields: timestamp_level "unknown" and included_special_words as an empty string.
		GetTranscriptArgs args = GetTranscriptArgs.newBuilder().withFileIdOrUrl(FileIdOrUrl.fileId("id:a")).withAudioLanguage("de").build();

		AssertJson(Json(new JsonObject
		{
			["file_id_or_url"] = new JsonObject { [".tag"] = "file_id", ["file_id"] = "id:a" },
			["timestamp_level"] = "unknown",
			["included_special_words"] = "",
			["audio_language"] = "de",
		}), args.toString());
		// The multiline form must parse back to an object equal to the built one.
		Assert.Equal(args, GetTranscriptArgs.Serializer.INSTANCE.deserialize(args.toStringMultiline()));
	}

	[Fact]
	public void GetMarkdownResultWritesItsFieldAndReadsBack()
	{
		GetMarkdownResult result = new GetMarkdownResult("# Title\n\nText");

		AssertJson(Json(new { markdown = "# Title\n\nText" }), result.toString());
		Assert.Equal(result, GetMarkdownResult.Serializer.INSTANCE.deserialize(result.toString()));
	}

	[Fact]
	public void GetMarkdownAsyncErrorWritesItsFieldsAndReadsBack()
	{
		// Without error details the field is left out of the JSON. With an empty details object it
		// is written as {}, and each form reads back to an equal value.
		GetMarkdownAsyncError plain = GetMarkdownAsyncError.newBuilder().build();
		GetMarkdownAsyncError detailed = GetMarkdownAsyncError.newBuilder().withErrorDetails(new MarkdownConversionApiV2Error()).build();

		AssertJson(Json(new { error_code = "unknown_error" }), plain.toString());
		AssertJson(Json(new { error_code = "unknown_error", error_details = new { } }), detailed.toString());
		Assert.Equal(plain, GetMarkdownAsyncError.Serializer.INSTANCE.deserialize(plain.toString()));
		Assert.Equal(detailed, GetMarkdownAsyncError.Serializer.INSTANCE.deserialize(detailed.toStringMultiline()));
	}

	[Fact]
	public void GetTranscriptAsyncCheckResultWritesItsTagsAndReadsBack()
	{
		GetTranscriptAsyncCheckResult complete = GetTranscriptAsyncCheckResult.complete(new GetTranscriptResult("Hello."));

		// A tag with a struct value is written as one object: the ".tag" member, with the struct's
		// fields beside it.
		AssertJson(Json(new JsonObject { [".tag"] = "complete", ["transcript"] = "Hello." }), complete.toString());
		// A tag with no value is written as a bare JSON string.
		AssertJson(Json("in_progress"), GetTranscriptAsyncCheckResult.IN_PROGRESS.toString());
		Assert.Equal(complete, GetTranscriptAsyncCheckResult.Serializer.INSTANCE.deserialize(complete.toStringMultiline()));
		// The object form holding only ".tag" is also accepted for a tag with no value.
		Assert.Equal(GetTranscriptAsyncCheckResult.IN_PROGRESS, GetTranscriptAsyncCheckResult.Serializer.INSTANCE.deserialize(Json(new JsonObject { [".tag"] = "in_progress" })));
		// A tag the serializer does not know, even with extra fields, reads as the "other" case
		// rather than failing.
		Assert.True(((GetTranscriptAsyncCheckResult)GetTranscriptAsyncCheckResult.Serializer.INSTANCE.deserialize(Json(new JsonObject { [".tag"] = "paused", ["since"] = 3 }))).isOther());
	}

	[Fact]
	public void ContentApiV2ErrorWritesItsTagsAndReadsBack()
	{
		ContentApiV2Error serverError = ContentApiV2Error.serverError("disk full");

		// A tag with a primitive value stores it under a member named after the tag itself.
		AssertJson(Json(new JsonObject { [".tag"] = "server_error", ["server_error"] = "disk full" }), serverError.toString());
		AssertJson(Json("no_audio_error"), ContentApiV2Error.NO_AUDIO_ERROR.toString());
		Assert.Equal(serverError, ContentApiV2Error.Serializer.INSTANCE.deserialize(serverError.toStringMultiline()));
		Assert.Equal(ContentApiV2Error.NO_AUDIO_ERROR, ContentApiV2Error.Serializer.INSTANCE.deserialize(Json("no_audio_error")));
		// An unknown bare tag string also falls back to the "other" case.
		Assert.True(((ContentApiV2Error)ContentApiV2Error.Serializer.INSTANCE.deserialize(Json("quota_error"))).isOther());
	}
}
