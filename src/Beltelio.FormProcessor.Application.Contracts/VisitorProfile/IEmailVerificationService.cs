/*
 * Declares two send-and-verify pairs for a visitor, one for codes and one for OTPs. Sending takes
 * a name, an email and cc addresses, and verifying returns a bool.
 */
using System.Threading.Tasks;
using System;

namespace Beltelio.FormProcessor.VisitorProfile;

public interface IEmailVerificationService
{
    Task SendCodeAsync(Guid visitorId, string name, string email, string[] cc);
    Task<bool> VerifyCodeAsync(Guid visitorId, string code);
    
    Task SendOtpAsync(Guid visitorId, string name, string email, string[] cc);
    Task<bool> VerifyOtpAsync(Guid visitorId, string code);
}
