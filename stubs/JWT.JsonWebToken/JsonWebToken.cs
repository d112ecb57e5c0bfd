// Stand-in for JWT.JsonWebToken and JWT.JwtHashAlgorithm of early JWT releases, which JWT 9.0.3 no longer has.
// It holds only the members this project calls; signing and the checking decode are JWT 9.0.3's.
using System;
using System.Web.Script.Serialization;
using JWT.Algorithms;
using JWT.Serializers;

namespace JWT
{
    public enum JwtHashAlgorithm
    {
        HS512
    }

    public static class JsonWebToken
    {
        private static readonly IJsonSerializer Serializer = new ScriptSerializer();
        private static readonly IBase64UrlEncoder UrlEncoder = new JwtBase64UrlEncoder();

        /// <summary>Signs the payload's claims with the key (HS512) and returns the compact token.</summary>
        public static string Encode(object payload, string key, JwtHashAlgorithm algorithm)
        {
            var encoder = new JwtEncoder(new HMACSHA512Algorithm(), Serializer, UrlEncoder);
            return encoder.Encode(payload, key);
        }

        /// <summary>Returns the payload JSON; with verify, a bad signature or a past exp throws.</summary>
        public static string Decode(string token, string key, bool verify)
        {
            var validator = new JwtValidator(Serializer, new UtcDateTimeProvider());
            var decoder = new JwtDecoder(Serializer, validator, UrlEncoder, new HMACSHAAlgorithmFactory());
            return decoder.Decode(token, key, verify);
        }

        /// <summary>
        /// The early releases wrote claims with the framework's JavaScriptSerializer, which writes a whole double
        /// without ".0" (exp 1797188601, not 1797188601.0), so the payload reads back into int claims.
        /// Headers and claims are read with Json.NET, as JWT 9.0.3 expects.
        /// </summary>
        private sealed class ScriptSerializer : IJsonSerializer
        {
            private readonly JsonNetSerializer reader = new JsonNetSerializer();

            public string Serialize(object obj)
            {
                return new JavaScriptSerializer().Serialize(obj);
            }

            public object Deserialize(Type type, string json)
            {
                return reader.Deserialize(type, json);
            }
        }
    }
}
