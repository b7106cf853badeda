/*
 * Enumerations for workflow failure kinds and its import, normalize and ASR stages.
 */
using System.Net;namespace VideoGrabber.Platform.Contracts;
public enum CloudWorkflowFailure{InvalidInput,ImportFailed,NormalizeFailed,AsrFailed,ProviderUnavailable,InternalError}
public enum CloudWorkflowStage{Import,Normalize,Asr}
