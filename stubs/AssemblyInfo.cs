// Stand-in library root: each subfolder stands in for one outside library.
