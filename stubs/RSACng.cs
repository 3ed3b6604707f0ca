// Stand-in for Windows' CNG RSA, which Linux refuses: it hands the work on to the runtime's OpenSSL RSA.
global using RSACng = System.Security.Cryptography.RSAOpenSsl;
