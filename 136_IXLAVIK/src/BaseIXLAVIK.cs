using System.Runtime.CompilerServices;
using vc.cppcli.attributes.yw;

[assembly: VersionInfoAttribute(VERSION = "2026.1.1.0")]
[assembly: VersionInfoAttribute(SDKVERSION = "36.1.0.3617")]
