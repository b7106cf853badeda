/*
 * Cloud workflow states: a queued and an active state per stage, followed by outcome states.
 */
using System.Text.Json;
using System.Text.Json.Serialization;
namespace VideoGrabber.Platform.Contracts;
public enum CloudWorkflowState{QueuedImport,Importing,QueuedNormalize,Normalizing,QueuedAsr,Transcribing,Completed,Failed,Cancelled,ReviewRequired,Expired}
