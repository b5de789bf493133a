/*
 * Checks that event arguments start with the expected defaults and keep the values a handler sets.
 */
using Xunit;

namespace LanveTec.ENFramework.Tests
{
	public class EventArgsTests
	{
		[Fact]
		public void QuestionsStartYesAndKeepAHandlersNo()
		{
			// The answer starts as true and keeps a handler's false; the third argument becomes
			// IsTemplate.
			CollectionAddEnabledEventArgs question = new CollectionAddEnabledEventArgs(null, null, true);
			Assert.True(question.Response);
			question.Response = false;
			Assert.False(question.Response);
			Assert.True(question.IsTemplate);
		}

		[Fact]
		public void AddingEventsKeepTheHandlersNameAndIndex()
		{
			// The new name and the index given to the constructor stay writable, so a handler can
			// rename or move the addition.
			SectionAddingEventArgs adding = new SectionAddingEventArgs(null, null, "Notes", 2, null);
			Assert.False(adding.Cancel);
			Assert.Equal("Notes", adding.NewName);
			adding.NewName = "Minutes";
			adding.Index = 0;
			Assert.Equal("Minutes", adding.NewName);
			Assert.Equal(0, adding.Index);
		}
	}
}
