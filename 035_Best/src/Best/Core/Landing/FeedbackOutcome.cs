using System.Security.Cryptography;
using Microsoft.EntityFrameworkCore;
using Best.Core.Data;
using Best.Core.Support;
using Serilog;
using Best.Core.Models;

namespace Best.Core.Landing;

/// <summary>How a feedback submission was handled — surfaced so tests assert intent, though the
/// endpoint itself always answers a deliberately uniform response.</summary>
public enum FeedbackOutcome { Stored, Invalid, Ignored }
