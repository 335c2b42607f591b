using UnityEngine;
using Xunit;

public class ColonyTests : Scene
{
	public ColonyTests()
	{
		Colony.Build();
		Host.Frame(0.1f);
	}

	static BasicDnoSC Cell(int n) { return GameObject.Find("/main/" + n).GetComponent(typeof(BasicDnoSC)) as BasicDnoSC; }

	[Fact]
	public void PlaceABuilding()
	{
		Click("/buttons/list1/b2");
		Assert.Equal("10 wood", Text("/gui/cost"));
		Assert.NotNull(GameObject.Find("/buttons/list1/now"));
		Click("/main/5");
		Host.Frame(0.1f);
		Assert.Equal(2, Cell(5).sid);
		Assert.Equal(30, Colony.sb.derevo);
		Assert.Equal(new Vector3(4, 0.5f, 0), GameObject.Find("/5").transform.position);

		Click("/buttons/list2/b444");
		Assert.NotNull(GameObject.Find("/buttons/list1/b2"));
		Click("/main/6");
		Host.Frame(0.1f);
		Assert.Equal(0, Cell(6).sid);
		Assert.Null(GameObject.Find("/6"));
		Assert.Equal(30, Colony.sb.derevo);
	}
}
