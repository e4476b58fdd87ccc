/*
Summary:
	MultiAxis creates graph nodes to show multiple independent axes.

Overview:
	This example shows how to create axes that belong to three different domains.

	Two axis groups are moved to the side by adding a translation node and grouping it
	with the nodes to move in a transform separator.
	A rectangle with the axis color is drawn beside each colored axis.
	A thin cube is added as a frame.

Restriction:
	None

*/
