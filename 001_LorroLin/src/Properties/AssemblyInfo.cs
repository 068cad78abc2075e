[assembly: System.Runtime.InteropServices.Guid("31856510-029c-4ac5-acf1-6948c7cde383")]
