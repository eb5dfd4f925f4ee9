using System;
using System.Security.Cryptography;
using System.Text;

namespace VMStats {
	/// <summary>
	/// The settings, saved and read with XmlSerializer. The password is stored encrypted.
	/// </summary>
	public class configOptions {
		/// <summary>Milliseconds between two collections.</summary>
		public const long PERIOD_DEFAULT = 600000;
		/// <summary>Percent.</summary>
		public const long MAX_UTIL_DEFAULT = 80;
		/// <summary>Percent.</summary>
		public const long MIN_UTIL_DEFAULT = 20;
		/// <summary>Milliseconds.</summary>
		public const long LATENCY_DEFAULT = 30;
		/// <summary>Percent.</summary>
		public const long GROWTH_DEFAULT = 20;

		private const string CIPHER_PASSPHRASE = "VMStats configOptions";
		private static readonly byte[] CIPHER_SALT = Encoding.ASCII.GetBytes( "TorvaRa Capacity View" );

		/// <summary>The OP appliance, ESX host or vCenter, with http:// or https://.</summary>
		public string urlAdress;
		/// <summary>The OP appliance's web-service endpoint.</summary>
		public string serviceAdress;
		public string userName;
		public string password;
		public string collectionPeriod;
		public string maxUtilization;
		public string minUtilization;
		public string maxLatency;
		public string growthCapacity;
		public string daylyUsageCount;
		public string lastReportDate;

		/// <summary>The number in value, else the default.</summary>
		public static long parseValue( string value, long defaultValue ) {
			long result;
			return long.TryParse( value, out result ) ? result : defaultValue;
		}

		/// <summary>The text encrypted, as hexadecimal digits.</summary>
		public static string encryptString( string value ) {
			using( SymmetricAlgorithm aes = cipher() ) {
				byte[] plain = Encoding.UTF8.GetBytes( value ?? "" );
				return BitConverter.ToString( aes.CreateEncryptor().TransformFinalBlock( plain, 0, plain.Length ) ).Replace( "-", "" );
			}
		}

		public static string decryptString( string value ) {
			if( string.IsNullOrEmpty( value ) ) {
				return "";
			}
			byte[] encrypted = new byte[value.Length / 2];
			for( int i = 0; i < encrypted.Length; i++ ) {
				encrypted[i] = Convert.ToByte( value.Substring( i * 2, 2 ), 16 );
			}
			using( SymmetricAlgorithm aes = cipher() ) {
				return Encoding.UTF8.GetString( aes.CreateDecryptor().TransformFinalBlock( encrypted, 0, encrypted.Length ) );
			}
		}

		private static SymmetricAlgorithm cipher() {
			Aes aes = Aes.Create();
			using( Rfc2898DeriveBytes key = new Rfc2898DeriveBytes( CIPHER_PASSPHRASE, CIPHER_SALT, 1000 ) ) {
				aes.Key = key.GetBytes( 32 );
				aes.IV = key.GetBytes( 16 );
			}
			return aes;
		}
	}
}
