/*
 * Checks that an error reported through AddHide reaches the log text: first the given message,
 * then on the next line the exception's type and text.
 */
using System;
using Xunit;

namespace MellaTec.Tests
{
	public class ExceptionLogTests
	{
		[Fact]
		public void ReportedErrorIsWrittenToTheLog()
		{
			ExceptionRegistrator.AddHide(new InvalidOperationException("нет файла"), "Не найден файл с руководством", "");

			Assert.EndsWith("exceptions.log", ExceptionRegistrator.Path);
			Assert.Contains("Не найден файл с руководством\nSystem.InvalidOperationException: нет файла", ExceptionRegistrator.TextAll);
		}
	}
}
